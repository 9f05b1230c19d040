/*
 * Maps member names to Razor view file paths for a controller built on ASP.NET MVC, so code that
 * selects a view names a member rather than repeating the path text. The nested ViewsClass holds
 * one readonly string per view under ~/Views/Generated. A further nested _ManualClass, reached
 * through the Manual property, holds paths under Views/Manual. Nothing is computed: every value is
 * a literal set when its object is constructed, and the static instances are built once, when
 * ViewsClass is initialized. The compiler checks the member names callers use, but never whether
 * the named .cshtml file exists.
 */
namespace telvorio.Controllers
{
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        public partial class ViewsClass
        {
            /// <summary>
            /// Every value below is built the same way: the prefix "~/Views/Generated/", then the
            /// field name, then ".cshtml". For example, Account_activeIndex yields
            /// "~/Views/Generated/Account_activeIndex.cshtml". In ASP.NET the leading "~/" stands
            /// for the application root. With the application mounted at /app, that file resolves
            /// to /app/Views/Generated/Account_activeIndex.cshtml, so the same string works under
            /// whatever virtual directory hosts the site.
            /// </summary>
            public readonly string Account_activeIndex = "~/Views/Generated/Account_activeIndex.cshtml";
            /// <summary>
            /// These are readonly instance fields, not constants. Each is set by its initializer
            /// before any constructor body runs and cannot be reassigned afterwards, and reading
            /// one needs a ViewsClass instance. Because they are not const, other assemblies read
            /// the value at run time rather than copying it into their own code at compile time, so
            /// a changed path here takes effect without rebuilding them.
            /// </summary>
            public readonly string Account_activePartialIndex = "~/Views/Generated/Account_activePartialIndex.cshtml";
            /// <summary>
            /// The values are string literals, which the runtime interns, so every ViewsClass
            /// instance points these fields at the same string objects; making more instances adds
            /// only the field slots.
            /// </summary>
            public readonly string Account_listPartialIndex = "~/Views/Generated/Account_listPartialIndex.cshtml";
            /// <summary>
            /// The Form, Index or PartialIndex ending is part of the file name itself.
            /// Account_tagForm, Account_tagIndex and Account_tagPartialIndex are three separate
            /// .cshtml files, not one file chosen by a parameter.
            /// </summary>
            public readonly string Account_tagForm = "~/Views/Generated/Account_tagForm.cshtml";
            public readonly string Account_tagIndex = "~/Views/Generated/Account_tagIndex.cshtml";
            public readonly string Account_tagPartialIndex = "~/Views/Generated/Account_tagPartialIndex.cshtml";
            /// <summary>
            /// Not every stem has all three endings: Act_list has Index and PartialIndex but no
            /// Form. Written as a member access, a missing sibling is a compile error. A path
            /// assembled as text from a stem and an ending would fail only when the view engine
            /// looks for the file.
            /// </summary>
            public readonly string Act_listIndex = "~/Views/Generated/Act_listIndex.cshtml";
            public readonly string Act_listPartialIndex = "~/Views/Generated/Act_listPartialIndex.cshtml";
            /// <summary>
            /// Because each field name equals its file name, renaming a view file means renaming
            /// the field too. Every caller that names the field then fails to compile until it is
            /// updated, which surfaces the change at build time rather than at render time.
            /// </summary>
            public readonly string Article_balance_accountIndex = "~/Views/Generated/Article_balance_accountIndex.cshtml";
            public readonly string Article_balance_accountPartialIndex = "~/Views/Generated/Article_balance_accountPartialIndex.cshtml";
            public readonly string Article_balance_bothIndex = "~/Views/Generated/Article_balance_bothIndex.cshtml";
            public readonly string Article_balance_bothPartialIndex = "~/Views/Generated/Article_balance_bothPartialIndex.cshtml";
            public readonly string Article_balance_locationIndex = "~/Views/Generated/Article_balance_locationIndex.cshtml";
            public readonly string Article_balance_locationPartialIndex = "~/Views/Generated/Article_balance_locationPartialIndex.cshtml";
            /// <summary>
            /// Article_balance appears only as PartialIndex. Its _account, _both and _location
            /// variants above each have both Index and PartialIndex.
            /// </summary>
            public readonly string Article_balancePartialIndex = "~/Views/Generated/Article_balancePartialIndex.cshtml";
            public readonly string Article_customerPartialIndex = "~/Views/Generated/Article_customerPartialIndex.cshtml";
            public readonly string Article_groupForm = "~/Views/Generated/Article_groupForm.cshtml";
            public readonly string Article_groupIndex = "~/Views/Generated/Article_groupIndex.cshtml";
            public readonly string Article_groupPartialIndex = "~/Views/Generated/Article_groupPartialIndex.cshtml";
            public readonly string Article_minimum_quantityIndex = "~/Views/Generated/Article_minimum_quantityIndex.cshtml";
            public readonly string Article_minimum_quantityPartialIndex = "~/Views/Generated/Article_minimum_quantityPartialIndex.cshtml";
            public readonly string Article_price_change_log_listIndex = "~/Views/Generated/Article_price_change_log_listIndex.cshtml";
            public readonly string Article_price_change_log_listPartialIndex = "~/Views/Generated/Article_price_change_log_listPartialIndex.cshtml";
            public readonly string Article_round_diameterIndex = "~/Views/Generated/Article_round_diameterIndex.cshtml";
            public readonly string Article_round_diameterPartialIndex = "~/Views/Generated/Article_round_diameterPartialIndex.cshtml";
            public readonly string Article_stock_balance_lengthIndex = "~/Views/Generated/Article_stock_balance_lengthIndex.cshtml";
            public readonly string Article_stock_balance_lengthPartialIndex = "~/Views/Generated/Article_stock_balance_lengthPartialIndex.cshtml";
            /// <summary>
            /// ArticleIndex sits after the Article_ entries, but position in this list has no
            /// effect: callers reach each field by name, so a new entry can go anywhere without
            /// changing any value.
            /// </summary>
            public readonly string ArticleIndex = "~/Views/Generated/ArticleIndex.cshtml";
            public readonly string ArticlePartialIndex = "~/Views/Generated/ArticlePartialIndex.cshtml";
            public readonly string Bank_accountForm = "~/Views/Generated/Bank_accountForm.cshtml";
            public readonly string Bank_accountIndex = "~/Views/Generated/Bank_accountIndex.cshtml";
            public readonly string Bank_accountPartialIndex = "~/Views/Generated/Bank_accountPartialIndex.cshtml";
            public readonly string BomForm = "~/Views/Generated/BomForm.cshtml";
            public readonly string BomIndex = "~/Views/Generated/BomIndex.cshtml";
            public readonly string BomPartialIndex = "~/Views/Generated/BomPartialIndex.cshtml";
            public readonly string Booking_coverageIndex = "~/Views/Generated/Booking_coverageIndex.cshtml";
            public readonly string Booking_coveragePartialIndex = "~/Views/Generated/Booking_coveragePartialIndex.cshtml";
            public readonly string Booking_listIndex = "~/Views/Generated/Booking_listIndex.cshtml";
            public readonly string Booking_listPartialIndex = "~/Views/Generated/Booking_listPartialIndex.cshtml";
            /// <summary>
            /// Bookkeeping_number has the full set of Form, Index and PartialIndex. A view added
            /// for a new stem follows the same layout: one field per .cshtml file, with the field
            /// name equal to the file name without its extension.
            /// </summary>
            public readonly string Bookkeeping_numberForm = "~/Views/Generated/Bookkeeping_numberForm.cshtml";
            public readonly string Bookkeeping_numberIndex = "~/Views/Generated/Bookkeeping_numberIndex.cshtml";
            public readonly string Bookkeeping_numberPartialIndex = "~/Views/Generated/Bookkeeping_numberPartialIndex.cshtml";
            public readonly string Cert_creditIndex = "~/Views/Generated/Cert_creditIndex.cshtml";
            public readonly string Cert_creditPartialIndex = "~/Views/Generated/Cert_creditPartialIndex.cshtml";
            public readonly string Cert_inIndex = "~/Views/Generated/Cert_inIndex.cshtml";
            public readonly string Cert_inPartialIndex = "~/Views/Generated/Cert_inPartialIndex.cshtml";
            public readonly string Cert_outIndex = "~/Views/Generated/Cert_outIndex.cshtml";
            public readonly string Cert_outPartialIndex = "~/Views/Generated/Cert_outPartialIndex.cshtml";
            public readonly string CertSpeciesMonthIndex = "~/Views/Generated/CertSpeciesMonthIndex.cshtml";
            public readonly string CertSpeciesMonthPartialIndex = "~/Views/Generated/CertSpeciesMonthPartialIndex.cshtml";
            /// <summary>
            /// Contract_delivery_filled_roundwood, Contract_delivery_list, Contract_goods_report
            /// and Contract_list exist here only as PartialIndex, so no full Index path is listed
            /// for those stems.
            /// </summary>
            public readonly string Contract_delivery_filled_roundwoodPartialIndex = "~/Views/Generated/Contract_delivery_filled_roundwoodPartialIndex.cshtml";
            public readonly string Contract_delivery_list_filledIndex = "~/Views/Generated/Contract_delivery_list_filledIndex.cshtml";
            public readonly string Contract_delivery_list_filledPartialIndex = "~/Views/Generated/Contract_delivery_list_filledPartialIndex.cshtml";
            public readonly string Contract_delivery_listPartialIndex = "~/Views/Generated/Contract_delivery_listPartialIndex.cshtml";
            public readonly string Contract_goods_listIndex = "~/Views/Generated/Contract_goods_listIndex.cshtml";
            public readonly string Contract_goods_listPartialIndex = "~/Views/Generated/Contract_goods_listPartialIndex.cshtml";
            public readonly string Contract_goods_reportPartialIndex = "~/Views/Generated/Contract_goods_reportPartialIndex.cshtml";
            public readonly string Contract_listPartialIndex = "~/Views/Generated/Contract_listPartialIndex.cshtml";
            public readonly string Contract_row_containerIndex = "~/Views/Generated/Contract_row_containerIndex.cshtml";
            public readonly string Contract_row_containerPartialIndex = "~/Views/Generated/Contract_row_containerPartialIndex.cshtml";
            public readonly string Contract_typeForm = "~/Views/Generated/Contract_typeForm.cshtml";
            public readonly string Contract_typeIndex = "~/Views/Generated/Contract_typeIndex.cshtml";
            public readonly string Contract_typePartialIndex = "~/Views/Generated/Contract_typePartialIndex.cshtml";
            public readonly string Contract_update_logIndex = "~/Views/Generated/Contract_update_logIndex.cshtml";
            public readonly string Contract_update_logPartialIndex = "~/Views/Generated/Contract_update_logPartialIndex.cshtml";
            public readonly string CountryForm = "~/Views/Generated/CountryForm.cshtml";
            public readonly string CountryIndex = "~/Views/Generated/CountryIndex.cshtml";
            public readonly string CountryPartialIndex = "~/Views/Generated/CountryPartialIndex.cshtml";
            public readonly string CurrencyForm = "~/Views/Generated/CurrencyForm.cshtml";
            public readonly string CurrencyIndex = "~/Views/Generated/CurrencyIndex.cshtml";
            public readonly string CurrencyPartialIndex = "~/Views/Generated/CurrencyPartialIndex.cshtml";
            /// <summary>
            /// Development_issue_admin has Index and PartialIndex, while Development_issue below
            /// has Form and PartialIndex but no plain Index. The two stems share a prefix yet name
            /// different files, so matching field names by prefix would return both.
            /// </summary>
            public readonly string Development_issue_adminIndex = "~/Views/Generated/Development_issue_adminIndex.cshtml";
            public readonly string Development_issue_adminPartialIndex = "~/Views/Generated/Development_issue_adminPartialIndex.cshtml";
            public readonly string Development_issueForm = "~/Views/Generated/Development_issueForm.cshtml";
            public readonly string Development_issuePartialIndex = "~/Views/Generated/Development_issuePartialIndex.cshtml";
            public readonly string Discount_codeForm = "~/Views/Generated/Discount_codeForm.cshtml";
            public readonly string Discount_codeIndex = "~/Views/Generated/Discount_codeIndex.cshtml";
            public readonly string Discount_codePartialIndex = "~/Views/Generated/Discount_codePartialIndex.cshtml";
            public readonly string DiscountForm = "~/Views/Generated/DiscountForm.cshtml";
            public readonly string DiscountIndex = "~/Views/Generated/DiscountIndex.cshtml";
            public readonly string DiscountPartialIndex = "~/Views/Generated/DiscountPartialIndex.cshtml";
            public readonly string Email_channelForm = "~/Views/Generated/Email_channelForm.cshtml";
            public readonly string Email_channelIndex = "~/Views/Generated/Email_channelIndex.cshtml";
            public readonly string Email_channelPartialIndex = "~/Views/Generated/Email_channelPartialIndex.cshtml";
            public readonly string External_connectionForm = "~/Views/Generated/External_connectionForm.cshtml";
            public readonly string External_connectionIndex = "~/Views/Generated/External_connectionIndex.cshtml";
            public readonly string External_connectionPartialIndex = "~/Views/Generated/External_connectionPartialIndex.cshtml";
            public readonly string Fixed_costIndex = "~/Views/Generated/Fixed_costIndex.cshtml";
            public readonly string Fixed_costPartialIndex = "~/Views/Generated/Fixed_costPartialIndex.cshtml";
            public readonly string GradeForm = "~/Views/Generated/GradeForm.cshtml";
            public readonly string GradeIndex = "~/Views/Generated/GradeIndex.cshtml";
            public readonly string GradePartialIndex = "~/Views/Generated/GradePartialIndex.cshtml";
            public readonly string Invoice_commIndex = "~/Views/Generated/Invoice_commIndex.cshtml";
            public readonly string Invoice_commPartialIndex = "~/Views/Generated/Invoice_commPartialIndex.cshtml";
            public readonly string Invoice_expenses_listIndex = "~/Views/Generated/Invoice_expenses_listIndex.cshtml";
            public readonly string Invoice_expenses_listPartialIndex = "~/Views/Generated/Invoice_expenses_listPartialIndex.cshtml";
            public readonly string Invoice_listPartialIndex = "~/Views/Generated/Invoice_listPartialIndex.cshtml";
            public readonly string Invoice_marginal_reportIndex = "~/Views/Generated/Invoice_marginal_reportIndex.cshtml";
            public readonly string Invoice_marginal_reportPartialIndex = "~/Views/Generated/Invoice_marginal_reportPartialIndex.cshtml";
            public readonly string Invoice_row_cost_listIndex = "~/Views/Generated/Invoice_row_cost_listIndex.cshtml";
            public readonly string Invoice_row_cost_listPartialIndex = "~/Views/Generated/Invoice_row_cost_listPartialIndex.cshtml";
            public readonly string Invoice_row_listIndex = "~/Views/Generated/Invoice_row_listIndex.cshtml";
            public readonly string Invoice_row_listPartialIndex = "~/Views/Generated/Invoice_row_listPartialIndex.cshtml";
            public readonly string Invoice_shipment_reportPartialIndex = "~/Views/Generated/Invoice_shipment_reportPartialIndex.cshtml";
            public readonly string Invoice_typeForm = "~/Views/Generated/Invoice_typeForm.cshtml";
            public readonly string Invoice_typeIndex = "~/Views/Generated/Invoice_typeIndex.cshtml";
            public readonly string Invoice_typePartialIndex = "~/Views/Generated/Invoice_typePartialIndex.cshtml";
            /// <summary>
            /// Load_moveForm and Load_move_listPartialIndex differ in stem, because the partial
            /// file carries _list in its name. Neither path can be derived from the other by
            /// changing the ending.
            /// </summary>
            public readonly string Load_move_listPartialIndex = "~/Views/Generated/Load_move_listPartialIndex.cshtml";
            public readonly string Load_moveForm = "~/Views/Generated/Load_moveForm.cshtml";
            public readonly string Location_article_typeForm = "~/Views/Generated/Location_article_typeForm.cshtml";
            public readonly string Location_article_typeIndex = "~/Views/Generated/Location_article_typeIndex.cshtml";
            public readonly string Location_article_typePartialIndex = "~/Views/Generated/Location_article_typePartialIndex.cshtml";
            public readonly string LocationForm = "~/Views/Generated/LocationForm.cshtml";
            public readonly string LocationIndex = "~/Views/Generated/LocationIndex.cshtml";
            public readonly string LocationPartialIndex = "~/Views/Generated/LocationPartialIndex.cshtml";
            public readonly string Marking_tablePartialIndex = "~/Views/Generated/Marking_tablePartialIndex.cshtml";
            public readonly string Measurement_batchIndex = "~/Views/Generated/Measurement_batchIndex.cshtml";
            public readonly string Measurement_batchPartialIndex = "~/Views/Generated/Measurement_batchPartialIndex.cshtml";
            public readonly string Measurement_value_listIndex = "~/Views/Generated/Measurement_value_listIndex.cshtml";
            public readonly string Measurement_value_listPartialIndex = "~/Views/Generated/Measurement_value_listPartialIndex.cshtml";
            public readonly string Olap_salesIndex = "~/Views/Generated/Olap_salesIndex.cshtml";
            public readonly string Olap_salesPartialIndex = "~/Views/Generated/Olap_salesPartialIndex.cshtml";
            public readonly string Olap_stock_movementIndex = "~/Views/Generated/Olap_stock_movementIndex.cshtml";
            public readonly string Olap_stock_movementPartialIndex = "~/Views/Generated/Olap_stock_movementPartialIndex.cshtml";
            /// <summary>
            /// Among the Olap_ stems, only Olap_stock_thickness has a Form entry; the rest have
            /// Index and PartialIndex.
            /// </summary>
            public readonly string Olap_stock_thicknessForm = "~/Views/Generated/Olap_stock_thicknessForm.cshtml";
            public readonly string Olap_stock_thicknessIndex = "~/Views/Generated/Olap_stock_thicknessIndex.cshtml";
            public readonly string Olap_stock_thicknessPartialIndex = "~/Views/Generated/Olap_stock_thicknessPartialIndex.cshtml";
            public readonly string Olap_stockIndex = "~/Views/Generated/Olap_stockIndex.cshtml";
            public readonly string Olap_stockPartialIndex = "~/Views/Generated/Olap_stockPartialIndex.cshtml";
            public readonly string Olap_work_packIndex = "~/Views/Generated/Olap_work_packIndex.cshtml";
            public readonly string Olap_work_packPartialIndex = "~/Views/Generated/Olap_work_packPartialIndex.cshtml";
            public readonly string Olap_workIndex = "~/Views/Generated/Olap_workIndex.cshtml";
            public readonly string Olap_workPartialIndex = "~/Views/Generated/Olap_workPartialIndex.cshtml";
            public readonly string Orders_by_articleIndex = "~/Views/Generated/Orders_by_articleIndex.cshtml";
            public readonly string Orders_by_articlePartialIndex = "~/Views/Generated/Orders_by_articlePartialIndex.cshtml";
            public readonly string PackagingForm = "~/Views/Generated/PackagingForm.cshtml";
            public readonly string PackagingIndex = "~/Views/Generated/PackagingIndex.cshtml";
            public readonly string PackagingPartialIndex = "~/Views/Generated/PackagingPartialIndex.cshtml";
            public readonly string Payment_conditionForm = "~/Views/Generated/Payment_conditionForm.cshtml";
            public readonly string Payment_conditionIndex = "~/Views/Generated/Payment_conditionIndex.cshtml";
            public readonly string Payment_conditionPartialIndex = "~/Views/Generated/Payment_conditionPartialIndex.cshtml";
            public readonly string Payment_listIndex = "~/Views/Generated/Payment_listIndex.cshtml";
            public readonly string Payment_listPartialIndex = "~/Views/Generated/Payment_listPartialIndex.cshtml";
            /// <summary>
            /// Four stems share the Period_closure_ prefix. Each has Index and PartialIndex, and
            /// none has a Form.
            /// </summary>
            public readonly string Period_closure_action_usernamesIndex = "~/Views/Generated/Period_closure_action_usernamesIndex.cshtml";
            public readonly string Period_closure_action_usernamesPartialIndex = "~/Views/Generated/Period_closure_action_usernamesPartialIndex.cshtml";
            public readonly string Period_closure_listIndex = "~/Views/Generated/Period_closure_listIndex.cshtml";
            public readonly string Period_closure_listPartialIndex = "~/Views/Generated/Period_closure_listPartialIndex.cshtml";
            public readonly string Period_closure_load_viewIndex = "~/Views/Generated/Period_closure_load_viewIndex.cshtml";
            public readonly string Period_closure_load_viewPartialIndex = "~/Views/Generated/Period_closure_load_viewPartialIndex.cshtml";
            public readonly string Period_closure_product_viewIndex = "~/Views/Generated/Period_closure_product_viewIndex.cshtml";
            public readonly string Period_closure_product_viewPartialIndex = "~/Views/Generated/Period_closure_product_viewPartialIndex.cshtml";
            /// <summary>
            /// Plan splits like Load_move: PlanForm uses the bare stem while the list views carry
            /// _list, so swapping the ending does not lead from one to the other.
            /// </summary>
            public readonly string Plan_listIndex = "~/Views/Generated/Plan_listIndex.cshtml";
            public readonly string Plan_listPartialIndex = "~/Views/Generated/Plan_listPartialIndex.cshtml";
            public readonly string PlanForm = "~/Views/Generated/PlanForm.cshtml";
            public readonly string Planning_material_listIndex = "~/Views/Generated/Planning_material_listIndex.cshtml";
            public readonly string Planning_material_listPartialIndex = "~/Views/Generated/Planning_material_listPartialIndex.cshtml";
            public readonly string Planning_phaseForm = "~/Views/Generated/Planning_phaseForm.cshtml";
            public readonly string Planning_phaseIndex = "~/Views/Generated/Planning_phaseIndex.cshtml";
            public readonly string Planning_phasePartialIndex = "~/Views/Generated/Planning_phasePartialIndex.cshtml";
            public readonly string Processing_bench_groupForm = "~/Views/Generated/Processing_bench_groupForm.cshtml";
            public readonly string Processing_bench_groupIndex = "~/Views/Generated/Processing_bench_groupIndex.cshtml";
            public readonly string Processing_bench_groupPartialIndex = "~/Views/Generated/Processing_bench_groupPartialIndex.cshtml";
            public readonly string Processing_benchForm = "~/Views/Generated/Processing_benchForm.cshtml";
            public readonly string Processing_benchIndex = "~/Views/Generated/Processing_benchIndex.cshtml";
            public readonly string Processing_benchPartialIndex = "~/Views/Generated/Processing_benchPartialIndex.cshtml";
            public readonly string Processing_costForm = "~/Views/Generated/Processing_costForm.cshtml";
            public readonly string Processing_costIndex = "~/Views/Generated/Processing_costIndex.cshtml";
            public readonly string Processing_costPartialIndex = "~/Views/Generated/Processing_costPartialIndex.cshtml";
            /// <summary>
            /// Among the Processing_ stems, only bench_group, bench, cost and role have Form
            /// entries. Label, output_list, production, revenue_bench_day_user, step_list and
            /// work_list have Index and PartialIndex, and product_in and work_list_simple have only
            /// PartialIndex.
            /// </summary>
            public readonly string Processing_labelIndex = "~/Views/Generated/Processing_labelIndex.cshtml";
            public readonly string Processing_labelPartialIndex = "~/Views/Generated/Processing_labelPartialIndex.cshtml";
            public readonly string Processing_output_listIndex = "~/Views/Generated/Processing_output_listIndex.cshtml";
            public readonly string Processing_output_listPartialIndex = "~/Views/Generated/Processing_output_listPartialIndex.cshtml";
            public readonly string Processing_product_inPartialIndex = "~/Views/Generated/Processing_product_inPartialIndex.cshtml";
            public readonly string Processing_productionIndex = "~/Views/Generated/Processing_productionIndex.cshtml";
            public readonly string Processing_productionPartialIndex = "~/Views/Generated/Processing_productionPartialIndex.cshtml";
            public readonly string Processing_revenue_bench_day_userIndex = "~/Views/Generated/Processing_revenue_bench_day_userIndex.cshtml";
            public readonly string Processing_revenue_bench_day_userPartialIndex = "~/Views/Generated/Processing_revenue_bench_day_userPartialIndex.cshtml";
            public readonly string Processing_roleForm = "~/Views/Generated/Processing_roleForm.cshtml";
            public readonly string Processing_roleIndex = "~/Views/Generated/Processing_roleIndex.cshtml";
            public readonly string Processing_rolePartialIndex = "~/Views/Generated/Processing_rolePartialIndex.cshtml";
            public readonly string Processing_step_listIndex = "~/Views/Generated/Processing_step_listIndex.cshtml";
            public readonly string Processing_step_listPartialIndex = "~/Views/Generated/Processing_step_listPartialIndex.cshtml";
            /// <summary>
            /// Processing_work_list_simplePartialIndex is a different file from
            /// Processing_work_listPartialIndex. The _simple part belongs to the stem, not to the
            /// ending.
            /// </summary>
            public readonly string Processing_work_list_simplePartialIndex = "~/Views/Generated/Processing_work_list_simplePartialIndex.cshtml";
            public readonly string Processing_work_listIndex = "~/Views/Generated/Processing_work_listIndex.cshtml";
            public readonly string Processing_work_listPartialIndex = "~/Views/Generated/Processing_work_listPartialIndex.cshtml";
            public readonly string Product_groupForm = "~/Views/Generated/Product_groupForm.cshtml";
            public readonly string Product_groupIndex = "~/Views/Generated/Product_groupIndex.cshtml";
            public readonly string Product_groupPartialIndex = "~/Views/Generated/Product_groupPartialIndex.cshtml";
            /// <summary>
            /// Product_on_spec, Product_on_waybill, Product_stock, Product_time_pro and
            /// Product_time exist only as PartialIndex. Product_time_stock also has an Index.
            /// </summary>
            public readonly string Product_on_specPartialIndex = "~/Views/Generated/Product_on_specPartialIndex.cshtml";
            public readonly string Product_on_waybillPartialIndex = "~/Views/Generated/Product_on_waybillPartialIndex.cshtml";
            public readonly string Product_stockPartialIndex = "~/Views/Generated/Product_stockPartialIndex.cshtml";
            public readonly string Product_time_proPartialIndex = "~/Views/Generated/Product_time_proPartialIndex.cshtml";
            public readonly string Product_time_stockIndex = "~/Views/Generated/Product_time_stockIndex.cshtml";
            public readonly string Product_time_stockPartialIndex = "~/Views/Generated/Product_time_stockPartialIndex.cshtml";
            public readonly string Product_timePartialIndex = "~/Views/Generated/Product_timePartialIndex.cshtml";
            public readonly string Product_unsold_groupedIndex = "~/Views/Generated/Product_unsold_groupedIndex.cshtml";
            /// <summary>
            /// This field holds exactly the same path as Product_unsold_groupedIndex above it, so
            /// either name leads to the same file. It is the one field whose name is not the file
            /// name minus ".cshtml". An edit to one of these two paths must be repeated in the
            /// other to keep them matching.
            /// </summary>
            public readonly string Product_unsold_groupedIndex_cshtml = "~/Views/Generated/Product_unsold_groupedIndex.cshtml";
            public readonly string Product_unsold_groupedPartialIndex = "~/Views/Generated/Product_unsold_groupedPartialIndex.cshtml";
            public readonly string Product_unsold_stock_with_customersIndex = "~/Views/Generated/Product_unsold_stock_with_customersIndex.cshtml";
            public readonly string Product_unsold_stock_with_customersPartialIndex = "~/Views/Generated/Product_unsold_stock_with_customersPartialIndex.cshtml";
            public readonly string Profile_groupForm = "~/Views/Generated/Profile_groupForm.cshtml";
            public readonly string Profile_groupIndex = "~/Views/Generated/Profile_groupIndex.cshtml";
            public readonly string Profile_groupPartialIndex = "~/Views/Generated/Profile_groupPartialIndex.cshtml";
            public readonly string ProfileForm = "~/Views/Generated/ProfileForm.cshtml";
            public readonly string ProfileIndex = "~/Views/Generated/ProfileIndex.cshtml";
            public readonly string ProfilePartialIndex = "~/Views/Generated/ProfilePartialIndex.cshtml";
            public readonly string Purchase_invoice_listIndex = "~/Views/Generated/Purchase_invoice_listIndex.cshtml";
            public readonly string Purchase_invoice_listPartialIndex = "~/Views/Generated/Purchase_invoice_listPartialIndex.cshtml";
            public readonly string Round_gradeForm = "~/Views/Generated/Round_gradeForm.cshtml";
            public readonly string Round_gradeIndex = "~/Views/Generated/Round_gradeIndex.cshtml";
            public readonly string Round_gradePartialIndex = "~/Views/Generated/Round_gradePartialIndex.cshtml";
            /// <summary>
            /// Of the Round_ stems, only Round_grade has a Form. Round_range_changes_list,
            /// Round_range_log_list and Round_range_system have Index and PartialIndex.
            /// Round_load_list, Round_range_movement and Round_stock_by_range have only
            /// PartialIndex.
            /// </summary>
            public readonly string Round_load_listPartialIndex = "~/Views/Generated/Round_load_listPartialIndex.cshtml";
            public readonly string Round_range_changes_listIndex = "~/Views/Generated/Round_range_changes_listIndex.cshtml";
            public readonly string Round_range_changes_listPartialIndex = "~/Views/Generated/Round_range_changes_listPartialIndex.cshtml";
            public readonly string Round_range_log_listIndex = "~/Views/Generated/Round_range_log_listIndex.cshtml";
            public readonly string Round_range_log_listPartialIndex = "~/Views/Generated/Round_range_log_listPartialIndex.cshtml";
            public readonly string Round_range_movementPartialIndex = "~/Views/Generated/Round_range_movementPartialIndex.cshtml";
            public readonly string Round_range_systemIndex = "~/Views/Generated/Round_range_systemIndex.cshtml";
            public readonly string Round_range_systemPartialIndex = "~/Views/Generated/Round_range_systemPartialIndex.cshtml";
            public readonly string Round_stock_by_rangePartialIndex = "~/Views/Generated/Round_stock_by_rangePartialIndex.cshtml";
            /// <summary>
            /// SettingsForm is the only Settings entry, with no Index or PartialIndex beside it.
            /// </summary>
            public readonly string SettingsForm = "~/Views/Generated/SettingsForm.cshtml";
            public readonly string Shipment_listIndex = "~/Views/Generated/Shipment_listIndex.cshtml";
            public readonly string Shipment_listPartialIndex = "~/Views/Generated/Shipment_listPartialIndex.cshtml";
            /// <summary>
            /// Shipment_plan_list has only a PartialIndex, while Shipment_list above has both Index
            /// and PartialIndex.
            /// </summary>
            public readonly string Shipment_plan_listPartialIndex = "~/Views/Generated/Shipment_plan_listPartialIndex.cshtml";
            /// <summary>
            /// Species_base and Species are separate stems, each with its own Form, Index and
            /// PartialIndex files.
            /// </summary>
            public readonly string Species_baseForm = "~/Views/Generated/Species_baseForm.cshtml";
            public readonly string Species_baseIndex = "~/Views/Generated/Species_baseIndex.cshtml";
            public readonly string Species_basePartialIndex = "~/Views/Generated/Species_basePartialIndex.cshtml";
            public readonly string SpeciesForm = "~/Views/Generated/SpeciesForm.cshtml";
            public readonly string SpeciesIndex = "~/Views/Generated/SpeciesIndex.cshtml";
            public readonly string SpeciesPartialIndex = "~/Views/Generated/SpeciesPartialIndex.cshtml";
            public readonly string Specification_listPartialIndex = "~/Views/Generated/Specification_listPartialIndex.cshtml";
            public readonly string Stock_countIndex = "~/Views/Generated/Stock_countIndex.cshtml";
            public readonly string Stock_countPartialIndex = "~/Views/Generated/Stock_countPartialIndex.cshtml";
            public readonly string TagForm = "~/Views/Generated/TagForm.cshtml";
            public readonly string TagIndex = "~/Views/Generated/TagIndex.cshtml";
            public readonly string TagPartialIndex = "~/Views/Generated/TagPartialIndex.cshtml";
            public readonly string Treatment_impregnationForm = "~/Views/Generated/Treatment_impregnationForm.cshtml";
            public readonly string Treatment_impregnationIndex = "~/Views/Generated/Treatment_impregnationIndex.cshtml";
            public readonly string Treatment_impregnationPartialIndex = "~/Views/Generated/Treatment_impregnationPartialIndex.cshtml";
            public readonly string Treatment_paint_groupForm = "~/Views/Generated/Treatment_paint_groupForm.cshtml";
            public readonly string Treatment_paint_groupIndex = "~/Views/Generated/Treatment_paint_groupIndex.cshtml";
            public readonly string Treatment_paint_groupPartialIndex = "~/Views/Generated/Treatment_paint_groupPartialIndex.cshtml";
            public readonly string Treatment_paintForm = "~/Views/Generated/Treatment_paintForm.cshtml";
            public readonly string Treatment_paintIndex = "~/Views/Generated/Treatment_paintIndex.cshtml";
            public readonly string Treatment_paintPartialIndex = "~/Views/Generated/Treatment_paintPartialIndex.cshtml";
            public readonly string Treatment_shapeForm = "~/Views/Generated/Treatment_shapeForm.cshtml";
            public readonly string Treatment_shapeIndex = "~/Views/Generated/Treatment_shapeIndex.cshtml";
            public readonly string Treatment_shapePartialIndex = "~/Views/Generated/Treatment_shapePartialIndex.cshtml";
            /// <summary>
            /// Treatment itself has Index and PartialIndex but no TreatmentForm. By contrast,
            /// Treatment_impregnation, Treatment_paint_group, Treatment_paint and Treatment_shape
            /// above each have all three.
            /// </summary>
            public readonly string TreatmentIndex = "~/Views/Generated/TreatmentIndex.cshtml";
            public readonly string TreatmentPartialIndex = "~/Views/Generated/TreatmentPartialIndex.cshtml";
            public readonly string VatForm = "~/Views/Generated/VatForm.cshtml";
            public readonly string VatIndex = "~/Views/Generated/VatIndex.cshtml";
            public readonly string VatPartialIndex = "~/Views/Generated/VatPartialIndex.cshtml";
            public readonly string Waybill_listPartialIndex = "~/Views/Generated/Waybill_listPartialIndex.cshtml";
            public readonly string WoodForm = "~/Views/Generated/WoodForm.cshtml";
            public readonly string WoodIndex = "~/Views/Generated/WoodIndex.cshtml";
            public readonly string WoodPartialIndex = "~/Views/Generated/WoodPartialIndex.cshtml";
            public readonly string Wr_logForm = "~/Views/Generated/Wr_logForm.cshtml";
            public readonly string Wr_logIndex = "~/Views/Generated/Wr_logIndex.cshtml";
            public readonly string Wr_logPartialIndex = "~/Views/Generated/Wr_logPartialIndex.cshtml";
            public readonly string Wr_printerForm = "~/Views/Generated/Wr_printerForm.cshtml";
            public readonly string Wr_printerIndex = "~/Views/Generated/Wr_printerIndex.cshtml";
            public readonly string Wr_printerPartialIndex = "~/Views/Generated/Wr_printerPartialIndex.cshtml";
            /// <summary>
            /// Wr_user_profile and Wr_user have Index and PartialIndex but no Form, whereas Wr_log
            /// and Wr_printer above also have Form entries.
            /// </summary>
            public readonly string Wr_user_profileIndex = "~/Views/Generated/Wr_user_profileIndex.cshtml";
            public readonly string Wr_user_profilePartialIndex = "~/Views/Generated/Wr_user_profilePartialIndex.cshtml";
            public readonly string Wr_userIndex = "~/Views/Generated/Wr_userIndex.cshtml";
            /// <summary>
            /// This is the last of the ~/Views/Generated entries. The members below are static and
            /// shared by all instances rather than held per instance.
            /// </summary>
            public readonly string Wr_userPartialIndex = "~/Views/Generated/Wr_userPartialIndex.cshtml";

            /// <summary>
            /// Private and static, so it is created once when ViewsClass is initialized and shared
            /// by every instance. Static field initializers run in the order written, so this
            /// object is built before s_Manual.
            /// </summary>
            private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            /// <summary>
            /// With no access modifier it defaults to private. It is created once, at or before the
            /// first access to a static field of ViewsClass, and readonly keeps the reference fixed
            /// after that.
            /// </summary>
            static readonly _ManualClass s_Manual = new _ManualClass();
            /// <summary>
            /// An instance property that returns the static s_Manual, so every ViewsClass instance
            /// sees the same _ManualClass object. For any ViewsClass instance views,
            /// views.Manual.Product_stock_bookingIndex gives
            /// "Views/Manual/Product_stock_bookingIndex.cshtml". It has only a getter, so callers
            /// cannot replace the object.
            /// </summary>
            public _ManualClass Manual { get { return s_Manual; } }
            /// <summary>
            /// Views kept under Views/Manual, named relative to the application path.
            /// </summary>
            public partial class _ManualClass
            {
                /// <summary>
                /// Unlike the Generated paths, these have no leading "~/". ASP.NET MVC's Razor view
                /// engine treats only names that begin with "~" or "/" as literal paths; any other
                /// string is looked up as a view name through its search locations. Code that
                /// passes one of these to a view engine or path resolver therefore has to allow for
                /// the missing root marker.
                /// </summary>
                public readonly string Product_stock_bookingIndex = "Views/Manual/Product_stock_bookingIndex.cshtml";
                /// <summary>
                /// Same pattern as the entry above: "Views/Manual/", the field name, then
                /// ".cshtml". For Product_stock_no_bookingIndex that gives
                /// "Views/Manual/Product_stock_no_bookingIndex.cshtml".
                /// </summary>
                public readonly string Product_stock_no_bookingIndex = "Views/Manual/Product_stock_no_bookingIndex.cshtml";
                public readonly string Product_stock_no_treatmentIndex = "Views/Manual/Product_stock_no_treatmentIndex.cshtml";
                /// <summary>
                /// All four Manual entries share the Product_stock_ stem and differ only in the
                /// part after it. As with the Generated fields, the compiler will not notice if a
                /// .cshtml file is renamed or moved; only a later render will.
                /// </summary>
                public readonly string Product_stock_no_waybillIndex = "Views/Manual/Product_stock_no_waybillIndex.cshtml";
            }
        }
    }
}
