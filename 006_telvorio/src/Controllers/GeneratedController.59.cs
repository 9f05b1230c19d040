/*
 * Holds a fixed catalogue of view names as read-only string fields of a class nested inside the
 * controller, so callers can name a view through a field instead of a typed literal. Each field's
 * value is exactly the text of its own field name, so a field reference and the literal it
 * replaces yield equal strings. Nothing here reads input or changes state: an instance only
 * carries these values, which the field initializers set before the empty constructor body runs.
 */
namespace telvorio.Controllers {
    public partial class GeneratedController : System.Web.Mvc.Controller {
        public partial class ViewsClass {
            /// <summary>
            /// Not static, and its fields are instance fields, so a caller needs an instance to
            /// read any name; every instance holds equal values. Because the fields are readonly
            /// rather than const, callers read them at run time instead of having the text compiled
            /// into their own code. Each value is a string literal, and .NET interns literals, so
            /// the same field on two instances refers to one shared string object.
            /// </summary>
            public class _ViewNamesClass {
                /// <summary>
                /// Entries follow one pattern: an entity prefix plus the suffix Index, PartialIndex
                /// or Form, with the value equal to the field name; for example, this field yields
                /// "Account_activeIndex". Renaming a field without changing its literal, or the
                /// other way round, breaks that equality.
                /// </summary>
                public readonly string Account_activeIndex = "Account_activeIndex";
                public readonly string Account_activePartialIndex = "Account_activePartialIndex";
                /// <summary>
                /// Some prefixes have only a PartialIndex entry and no matching Index or Form
                /// entry, as here with Account_list; the catalogue does not require every prefix to
                /// carry all three suffixes.
                /// </summary>
                public readonly string Account_listPartialIndex = "Account_listPartialIndex";
                public readonly string Account_tagForm = "Account_tagForm";
                public readonly string Account_tagIndex = "Account_tagIndex";
                public readonly string Account_tagPartialIndex = "Account_tagPartialIndex";
                public readonly string Act_listIndex = "Act_listIndex";
                public readonly string Act_listPartialIndex = "Act_listPartialIndex";
                /// <summary>
                /// Three related prefixes (Article_balance_account, Article_balance_both,
                /// Article_balance_location) each carry an Index and PartialIndex pair, while the
                /// bare Article_balance prefix below has only a PartialIndex entry.
                /// </summary>
                public readonly string Article_balance_accountIndex = "Article_balance_accountIndex";
                public readonly string Article_balance_accountPartialIndex = "Article_balance_accountPartialIndex";
                public readonly string Article_balance_bothIndex = "Article_balance_bothIndex";
                public readonly string Article_balance_bothPartialIndex = "Article_balance_bothPartialIndex";
                public readonly string Article_balance_locationIndex = "Article_balance_locationIndex";
                public readonly string Article_balance_locationPartialIndex = "Article_balance_locationPartialIndex";
                public readonly string Article_balancePartialIndex = "Article_balancePartialIndex";
                public readonly string Article_customerPartialIndex = "Article_customerPartialIndex";
                public readonly string Article_groupForm = "Article_groupForm";
                public readonly string Article_groupIndex = "Article_groupIndex";
                public readonly string Article_groupPartialIndex = "Article_groupPartialIndex";
                public readonly string Article_minimum_quantityIndex = "Article_minimum_quantityIndex";
                public readonly string Article_minimum_quantityPartialIndex = "Article_minimum_quantityPartialIndex";
                public readonly string Article_price_change_log_listIndex = "Article_price_change_log_listIndex";
                public readonly string Article_price_change_log_listPartialIndex = "Article_price_change_log_listPartialIndex";
                public readonly string Article_round_diameterIndex = "Article_round_diameterIndex";
                public readonly string Article_round_diameterPartialIndex = "Article_round_diameterPartialIndex";
                public readonly string Article_stock_balance_lengthIndex = "Article_stock_balance_lengthIndex";
                public readonly string Article_stock_balance_lengthPartialIndex = "Article_stock_balance_lengthPartialIndex";
                /// <summary>
                /// Entries are listed alphabetically, with prefixed names such as Article_group
                /// placed ahead of the bare ArticleIndex. Keeping that order makes a duplicate easy
                /// to spot, and C# rejects two fields with the same name in one class.
                /// </summary>
                public readonly string ArticleIndex = "ArticleIndex";
                public readonly string ArticlePartialIndex = "ArticlePartialIndex";
                public readonly string Bank_accountForm = "Bank_accountForm";
                public readonly string Bank_accountIndex = "Bank_accountIndex";
                public readonly string Bank_accountPartialIndex = "Bank_accountPartialIndex";
                /// <summary>
                /// Here a prefix has the full set of Form, Index and PartialIndex entries, each
                /// value spelled the same as its field name.
                /// </summary>
                public readonly string BomForm = "BomForm";
                public readonly string BomIndex = "BomIndex";
                public readonly string BomPartialIndex = "BomPartialIndex";
                public readonly string Booking_coverageIndex = "Booking_coverageIndex";
                public readonly string Booking_coveragePartialIndex = "Booking_coveragePartialIndex";
                public readonly string Booking_listIndex = "Booking_listIndex";
                public readonly string Booking_listPartialIndex = "Booking_listPartialIndex";
                public readonly string Bookkeeping_numberForm = "Bookkeeping_numberForm";
                public readonly string Bookkeeping_numberIndex = "Bookkeeping_numberIndex";
                public readonly string Bookkeeping_numberPartialIndex = "Bookkeeping_numberPartialIndex";
                public readonly string Cert_creditIndex = "Cert_creditIndex";
                public readonly string Cert_creditPartialIndex = "Cert_creditPartialIndex";
                public readonly string Cert_inIndex = "Cert_inIndex";
                public readonly string Cert_inPartialIndex = "Cert_inPartialIndex";
                public readonly string Cert_outIndex = "Cert_outIndex";
                public readonly string Cert_outPartialIndex = "Cert_outPartialIndex";
                public readonly string CertSpeciesMonthIndex = "CertSpeciesMonthIndex";
                public readonly string CertSpeciesMonthPartialIndex = "CertSpeciesMonthPartialIndex";
                /// <summary>
                /// Several Contract prefixes appear with a PartialIndex entry only, and
                /// Contract_type has the full Form, Index and PartialIndex set.
                /// </summary>
                public readonly string Contract_delivery_filled_roundwoodPartialIndex = "Contract_delivery_filled_roundwoodPartialIndex";
                public readonly string Contract_delivery_list_filledIndex = "Contract_delivery_list_filledIndex";
                public readonly string Contract_delivery_list_filledPartialIndex = "Contract_delivery_list_filledPartialIndex";
                public readonly string Contract_delivery_listPartialIndex = "Contract_delivery_listPartialIndex";
                public readonly string Contract_goods_listIndex = "Contract_goods_listIndex";
                public readonly string Contract_goods_listPartialIndex = "Contract_goods_listPartialIndex";
                public readonly string Contract_goods_reportPartialIndex = "Contract_goods_reportPartialIndex";
                public readonly string Contract_listPartialIndex = "Contract_listPartialIndex";
                public readonly string Contract_row_containerIndex = "Contract_row_containerIndex";
                public readonly string Contract_row_containerPartialIndex = "Contract_row_containerPartialIndex";
                public readonly string Contract_typeForm = "Contract_typeForm";
                public readonly string Contract_typeIndex = "Contract_typeIndex";
                public readonly string Contract_typePartialIndex = "Contract_typePartialIndex";
                public readonly string Contract_update_logIndex = "Contract_update_logIndex";
                public readonly string Contract_update_logPartialIndex = "Contract_update_logPartialIndex";
                public readonly string CountryForm = "CountryForm";
                public readonly string CountryIndex = "CountryIndex";
                public readonly string CountryPartialIndex = "CountryPartialIndex";
                public readonly string CurrencyForm = "CurrencyForm";
                public readonly string CurrencyIndex = "CurrencyIndex";
                public readonly string CurrencyPartialIndex = "CurrencyPartialIndex";
                /// <summary>
                /// Development_issue has a Form and a PartialIndex entry but no plain Index entry;
                /// only the separate Development_issue_admin prefix has an Index.
                /// </summary>
                public readonly string Development_issue_adminIndex = "Development_issue_adminIndex";
                public readonly string Development_issue_adminPartialIndex = "Development_issue_adminPartialIndex";
                public readonly string Development_issueForm = "Development_issueForm";
                public readonly string Development_issuePartialIndex = "Development_issuePartialIndex";
                public readonly string Discount_codeForm = "Discount_codeForm";
                public readonly string Discount_codeIndex = "Discount_codeIndex";
                public readonly string Discount_codePartialIndex = "Discount_codePartialIndex";
                public readonly string DiscountForm = "DiscountForm";
                public readonly string DiscountIndex = "DiscountIndex";
                public readonly string DiscountPartialIndex = "DiscountPartialIndex";
                public readonly string Email_channelForm = "Email_channelForm";
                public readonly string Email_channelIndex = "Email_channelIndex";
                public readonly string Email_channelPartialIndex = "Email_channelPartialIndex";
                public readonly string External_connectionForm = "External_connectionForm";
                public readonly string External_connectionIndex = "External_connectionIndex";
                public readonly string External_connectionPartialIndex = "External_connectionPartialIndex";
                /// <summary>
                /// Fixed_cost has only the Index and PartialIndex pair and no Form entry.
                /// </summary>
                public readonly string Fixed_costIndex = "Fixed_costIndex";
                public readonly string Fixed_costPartialIndex = "Fixed_costPartialIndex";
                public readonly string GradeForm = "GradeForm";
                public readonly string GradeIndex = "GradeIndex";
                public readonly string GradePartialIndex = "GradePartialIndex";
                public readonly string Invoice_commIndex = "Invoice_commIndex";
                public readonly string Invoice_commPartialIndex = "Invoice_commPartialIndex";
                public readonly string Invoice_expenses_listIndex = "Invoice_expenses_listIndex";
                public readonly string Invoice_expenses_listPartialIndex = "Invoice_expenses_listPartialIndex";
                /// <summary>
                /// Invoice_list and Invoice_shipment_report below have a PartialIndex entry alone,
                /// while the other Invoice prefixes carry Index and PartialIndex pairs.
                /// </summary>
                public readonly string Invoice_listPartialIndex = "Invoice_listPartialIndex";
                public readonly string Invoice_marginal_reportIndex = "Invoice_marginal_reportIndex";
                public readonly string Invoice_marginal_reportPartialIndex = "Invoice_marginal_reportPartialIndex";
                public readonly string Invoice_row_cost_listIndex = "Invoice_row_cost_listIndex";
                public readonly string Invoice_row_cost_listPartialIndex = "Invoice_row_cost_listPartialIndex";
                public readonly string Invoice_row_listIndex = "Invoice_row_listIndex";
                public readonly string Invoice_row_listPartialIndex = "Invoice_row_listPartialIndex";
                public readonly string Invoice_shipment_reportPartialIndex = "Invoice_shipment_reportPartialIndex";
                public readonly string Invoice_typeForm = "Invoice_typeForm";
                public readonly string Invoice_typeIndex = "Invoice_typeIndex";
                public readonly string Invoice_typePartialIndex = "Invoice_typePartialIndex";
                /// <summary>
                /// Load_move has a PartialIndex and a Form entry but no Index entry.
                /// </summary>
                public readonly string Load_move_listPartialIndex = "Load_move_listPartialIndex";
                public readonly string Load_moveForm = "Load_moveForm";
                public readonly string Location_article_typeForm = "Location_article_typeForm";
                public readonly string Location_article_typeIndex = "Location_article_typeIndex";
                public readonly string Location_article_typePartialIndex = "Location_article_typePartialIndex";
                public readonly string LocationForm = "LocationForm";
                public readonly string LocationIndex = "LocationIndex";
                public readonly string LocationPartialIndex = "LocationPartialIndex";
                /// <summary>
                /// Marking_table has a PartialIndex entry only.
                /// </summary>
                public readonly string Marking_tablePartialIndex = "Marking_tablePartialIndex";
                public readonly string Measurement_batchIndex = "Measurement_batchIndex";
                public readonly string Measurement_batchPartialIndex = "Measurement_batchPartialIndex";
                public readonly string Measurement_value_listIndex = "Measurement_value_listIndex";
                public readonly string Measurement_value_listPartialIndex = "Measurement_value_listPartialIndex";
                /// <summary>
                /// Among the Olap prefixes only Olap_stock_thickness also carries a Form entry; the
                /// rest have Index and PartialIndex pairs.
                /// </summary>
                public readonly string Olap_salesIndex = "Olap_salesIndex";
                public readonly string Olap_salesPartialIndex = "Olap_salesPartialIndex";
                public readonly string Olap_stock_movementIndex = "Olap_stock_movementIndex";
                public readonly string Olap_stock_movementPartialIndex = "Olap_stock_movementPartialIndex";
                public readonly string Olap_stock_thicknessForm = "Olap_stock_thicknessForm";
                public readonly string Olap_stock_thicknessIndex = "Olap_stock_thicknessIndex";
                public readonly string Olap_stock_thicknessPartialIndex = "Olap_stock_thicknessPartialIndex";
                public readonly string Olap_stockIndex = "Olap_stockIndex";
                public readonly string Olap_stockPartialIndex = "Olap_stockPartialIndex";
                public readonly string Olap_work_packIndex = "Olap_work_packIndex";
                public readonly string Olap_work_packPartialIndex = "Olap_work_packPartialIndex";
                public readonly string Olap_workIndex = "Olap_workIndex";
                public readonly string Olap_workPartialIndex = "Olap_workPartialIndex";
                public readonly string Orders_by_articleIndex = "Orders_by_articleIndex";
                public readonly string Orders_by_articlePartialIndex = "Orders_by_articlePartialIndex";
                public readonly string PackagingForm = "PackagingForm";
                public readonly string PackagingIndex = "PackagingIndex";
                public readonly string PackagingPartialIndex = "PackagingPartialIndex";
                public readonly string Payment_conditionForm = "Payment_conditionForm";
                public readonly string Payment_conditionIndex = "Payment_conditionIndex";
                public readonly string Payment_conditionPartialIndex = "Payment_conditionPartialIndex";
                public readonly string Payment_listIndex = "Payment_listIndex";
                public readonly string Payment_listPartialIndex = "Payment_listPartialIndex";
                /// <summary>
                /// The four Period_closure prefixes each carry an Index and PartialIndex pair and
                /// no Form.
                /// </summary>
                public readonly string Period_closure_action_usernamesIndex = "Period_closure_action_usernamesIndex";
                public readonly string Period_closure_action_usernamesPartialIndex = "Period_closure_action_usernamesPartialIndex";
                public readonly string Period_closure_listIndex = "Period_closure_listIndex";
                public readonly string Period_closure_listPartialIndex = "Period_closure_listPartialIndex";
                public readonly string Period_closure_load_viewIndex = "Period_closure_load_viewIndex";
                public readonly string Period_closure_load_viewPartialIndex = "Period_closure_load_viewPartialIndex";
                public readonly string Period_closure_product_viewIndex = "Period_closure_product_viewIndex";
                public readonly string Period_closure_product_viewPartialIndex = "Period_closure_product_viewPartialIndex";
                /// <summary>
                /// Plan_list supplies the Index and PartialIndex names while the bare Plan prefix
                /// supplies only the Form name.
                /// </summary>
                public readonly string Plan_listIndex = "Plan_listIndex";
                public readonly string Plan_listPartialIndex = "Plan_listPartialIndex";
                public readonly string PlanForm = "PlanForm";
                public readonly string Planning_material_listIndex = "Planning_material_listIndex";
                public readonly string Planning_material_listPartialIndex = "Planning_material_listPartialIndex";
                public readonly string Planning_phaseForm = "Planning_phaseForm";
                public readonly string Planning_phaseIndex = "Planning_phaseIndex";
                public readonly string Planning_phasePartialIndex = "Planning_phasePartialIndex";
                public readonly string Processing_bench_groupForm = "Processing_bench_groupForm";
                public readonly string Processing_bench_groupIndex = "Processing_bench_groupIndex";
                public readonly string Processing_bench_groupPartialIndex = "Processing_bench_groupPartialIndex";
                public readonly string Processing_benchForm = "Processing_benchForm";
                public readonly string Processing_benchIndex = "Processing_benchIndex";
                public readonly string Processing_benchPartialIndex = "Processing_benchPartialIndex";
                public readonly string Processing_costForm = "Processing_costForm";
                public readonly string Processing_costIndex = "Processing_costIndex";
                public readonly string Processing_costPartialIndex = "Processing_costPartialIndex";
                public readonly string Processing_labelIndex = "Processing_labelIndex";
                public readonly string Processing_labelPartialIndex = "Processing_labelPartialIndex";
                public readonly string Processing_output_listIndex = "Processing_output_listIndex";
                public readonly string Processing_output_listPartialIndex = "Processing_output_listPartialIndex";
                /// <summary>
                /// Processing_product_in has a PartialIndex entry alone, unlike most neighbouring
                /// Processing prefixes.
                /// </summary>
                public readonly string Processing_product_inPartialIndex = "Processing_product_inPartialIndex";
                public readonly string Processing_productionIndex = "Processing_productionIndex";
                public readonly string Processing_productionPartialIndex = "Processing_productionPartialIndex";
                public readonly string Processing_revenue_bench_day_userIndex = "Processing_revenue_bench_day_userIndex";
                public readonly string Processing_revenue_bench_day_userPartialIndex = "Processing_revenue_bench_day_userPartialIndex";
                public readonly string Processing_roleForm = "Processing_roleForm";
                public readonly string Processing_roleIndex = "Processing_roleIndex";
                public readonly string Processing_rolePartialIndex = "Processing_rolePartialIndex";
                public readonly string Processing_step_listIndex = "Processing_step_listIndex";
                public readonly string Processing_step_listPartialIndex = "Processing_step_listPartialIndex";
                /// <summary>
                /// Processing_work_list_simple has only a PartialIndex entry, kept apart from the
                /// Processing_work_list pair that follows.
                /// </summary>
                public readonly string Processing_work_list_simplePartialIndex = "Processing_work_list_simplePartialIndex";
                public readonly string Processing_work_listIndex = "Processing_work_listIndex";
                public readonly string Processing_work_listPartialIndex = "Processing_work_listPartialIndex";
                public readonly string Product_groupForm = "Product_groupForm";
                public readonly string Product_groupIndex = "Product_groupIndex";
                public readonly string Product_groupPartialIndex = "Product_groupPartialIndex";
                /// <summary>
                /// Product_on_spec, Product_on_waybill, Product_stock, Product_time_pro and
                /// Product_time each have a PartialIndex entry only; Product_time_stock has both
                /// Index and PartialIndex.
                /// </summary>
                public readonly string Product_on_specPartialIndex = "Product_on_specPartialIndex";
                public readonly string Product_on_waybillPartialIndex = "Product_on_waybillPartialIndex";
                public readonly string Product_stockPartialIndex = "Product_stockPartialIndex";
                public readonly string Product_time_proPartialIndex = "Product_time_proPartialIndex";
                public readonly string Product_time_stockIndex = "Product_time_stockIndex";
                public readonly string Product_time_stockPartialIndex = "Product_time_stockPartialIndex";
                public readonly string Product_timePartialIndex = "Product_timePartialIndex";
                public readonly string Product_unsold_groupedIndex = "Product_unsold_groupedIndex";
                /// <summary>
                /// This entry ends in _cshtml after Index, outside the usual suffix pattern. Its
                /// value is still its own name, a string distinct from the
                /// Product_unsold_groupedIndex entry just above.
                /// </summary>
                public readonly string Product_unsold_groupedIndex_cshtml = "Product_unsold_groupedIndex_cshtml";
                public readonly string Product_unsold_groupedPartialIndex = "Product_unsold_groupedPartialIndex";
                public readonly string Product_unsold_stock_with_customersIndex = "Product_unsold_stock_with_customersIndex";
                public readonly string Product_unsold_stock_with_customersPartialIndex = "Product_unsold_stock_with_customersPartialIndex";
                public readonly string Profile_groupForm = "Profile_groupForm";
                public readonly string Profile_groupIndex = "Profile_groupIndex";
                public readonly string Profile_groupPartialIndex = "Profile_groupPartialIndex";
                public readonly string ProfileForm = "ProfileForm";
                public readonly string ProfileIndex = "ProfileIndex";
                public readonly string ProfilePartialIndex = "ProfilePartialIndex";
                public readonly string Purchase_invoice_listIndex = "Purchase_invoice_listIndex";
                public readonly string Purchase_invoice_listPartialIndex = "Purchase_invoice_listPartialIndex";
                public readonly string Round_gradeForm = "Round_gradeForm";
                public readonly string Round_gradeIndex = "Round_gradeIndex";
                public readonly string Round_gradePartialIndex = "Round_gradePartialIndex";
                /// <summary>
                /// Round_load_list, Round_range_movement and Round_stock_by_range have PartialIndex
                /// entries only; the other Round_range prefixes have Index and PartialIndex pairs.
                /// </summary>
                public readonly string Round_load_listPartialIndex = "Round_load_listPartialIndex";
                public readonly string Round_range_changes_listIndex = "Round_range_changes_listIndex";
                public readonly string Round_range_changes_listPartialIndex = "Round_range_changes_listPartialIndex";
                public readonly string Round_range_log_listIndex = "Round_range_log_listIndex";
                public readonly string Round_range_log_listPartialIndex = "Round_range_log_listPartialIndex";
                public readonly string Round_range_movementPartialIndex = "Round_range_movementPartialIndex";
                public readonly string Round_range_systemIndex = "Round_range_systemIndex";
                public readonly string Round_range_systemPartialIndex = "Round_range_systemPartialIndex";
                public readonly string Round_stock_by_rangePartialIndex = "Round_stock_by_rangePartialIndex";
                /// <summary>
                /// SettingsForm stands alone, with no Index or PartialIndex entry for that prefix.
                /// </summary>
                public readonly string SettingsForm = "SettingsForm";
                public readonly string Shipment_listIndex = "Shipment_listIndex";
                public readonly string Shipment_listPartialIndex = "Shipment_listPartialIndex";
                /// <summary>
                /// Shipment_plan_list has a PartialIndex entry only, while Shipment_list above has
                /// both.
                /// </summary>
                public readonly string Shipment_plan_listPartialIndex = "Shipment_plan_listPartialIndex";
                public readonly string Species_baseForm = "Species_baseForm";
                public readonly string Species_baseIndex = "Species_baseIndex";
                public readonly string Species_basePartialIndex = "Species_basePartialIndex";
                public readonly string SpeciesForm = "SpeciesForm";
                public readonly string SpeciesIndex = "SpeciesIndex";
                public readonly string SpeciesPartialIndex = "SpeciesPartialIndex";
                /// <summary>
                /// Specification_list has a PartialIndex entry only.
                /// </summary>
                public readonly string Specification_listPartialIndex = "Specification_listPartialIndex";
                public readonly string Stock_countIndex = "Stock_countIndex";
                public readonly string Stock_countPartialIndex = "Stock_countPartialIndex";
                public readonly string TagForm = "TagForm";
                public readonly string TagIndex = "TagIndex";
                public readonly string TagPartialIndex = "TagPartialIndex";
                public readonly string Treatment_impregnationForm = "Treatment_impregnationForm";
                public readonly string Treatment_impregnationIndex = "Treatment_impregnationIndex";
                public readonly string Treatment_impregnationPartialIndex = "Treatment_impregnationPartialIndex";
                public readonly string Treatment_paint_groupForm = "Treatment_paint_groupForm";
                public readonly string Treatment_paint_groupIndex = "Treatment_paint_groupIndex";
                public readonly string Treatment_paint_groupPartialIndex = "Treatment_paint_groupPartialIndex";
                public readonly string Treatment_paintForm = "Treatment_paintForm";
                public readonly string Treatment_paintIndex = "Treatment_paintIndex";
                public readonly string Treatment_paintPartialIndex = "Treatment_paintPartialIndex";
                public readonly string Treatment_shapeForm = "Treatment_shapeForm";
                public readonly string Treatment_shapeIndex = "Treatment_shapeIndex";
                public readonly string Treatment_shapePartialIndex = "Treatment_shapePartialIndex";
                /// <summary>
                /// The bare Treatment prefix has Index and PartialIndex entries but no Form, unlike
                /// the Treatment_ prefixes above it, which carry all three.
                /// </summary>
                public readonly string TreatmentIndex = "TreatmentIndex";
                public readonly string TreatmentPartialIndex = "TreatmentPartialIndex";
                public readonly string VatForm = "VatForm";
                public readonly string VatIndex = "VatIndex";
                public readonly string VatPartialIndex = "VatPartialIndex";
                /// <summary>
                /// Waybill_list has a PartialIndex entry only.
                /// </summary>
                public readonly string Waybill_listPartialIndex = "Waybill_listPartialIndex";
                public readonly string WoodForm = "WoodForm";
                public readonly string WoodIndex = "WoodIndex";
                public readonly string WoodPartialIndex = "WoodPartialIndex";
                public readonly string Wr_logForm = "Wr_logForm";
                public readonly string Wr_logIndex = "Wr_logIndex";
                public readonly string Wr_logPartialIndex = "Wr_logPartialIndex";
                public readonly string Wr_printerForm = "Wr_printerForm";
                public readonly string Wr_printerIndex = "Wr_printerIndex";
                public readonly string Wr_printerPartialIndex = "Wr_printerPartialIndex";
                /// <summary>
                /// Wr_user_profile and Wr_user carry Index and PartialIndex pairs without a Form,
                /// unlike Wr_log and Wr_printer above.
                /// </summary>
                public readonly string Wr_user_profileIndex = "Wr_user_profileIndex";
                public readonly string Wr_user_profilePartialIndex = "Wr_user_profilePartialIndex";
                public readonly string Wr_userIndex = "Wr_userIndex";
                public readonly string Wr_userPartialIndex = "Wr_userPartialIndex";
                /// <summary>
                /// The body is empty because the field initializers already assign every value
                /// before it runs. Since the fields are readonly, they can be assigned only in
                /// initializers or a constructor, so once an instance exists its names never
                /// change.
                /// </summary>
                public _ViewNamesClass() {
                }
            }
        }
    }
}
