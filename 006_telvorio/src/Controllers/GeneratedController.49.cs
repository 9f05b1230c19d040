namespace telvorio.Controllers
{
    public partial class GeneratedController
    {
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Processing_roleSave Processing_roleSaveParams { get { return s_params_Processing_roleSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Processing_role Archive_Processing_roleParams { get { return s_params_Archive_Processing_role; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProcessing_roleList GetProcessing_roleListParams { get { return s_params_GetProcessing_roleList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProcessing_step_listList GetProcessing_step_listListParams { get { return s_params_GetProcessing_step_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Processing_work_list Archive_Processing_work_listParams { get { return s_params_Archive_Processing_work_list; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProcessing_work_listList GetProcessing_work_listListParams { get { return s_params_GetProcessing_work_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_SaveProcessing_work_listList SaveProcessing_work_listListParams { get { return s_params_SaveProcessing_work_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Processing_work_list_simple Archive_Processing_work_list_simpleParams { get { return s_params_Archive_Processing_work_list_simple; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProcessing_work_list_simpleList GetProcessing_work_list_simpleListParams { get { return s_params_GetProcessing_work_list_simpleList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_SaveProcessing_work_list_simpleList SaveProcessing_work_list_simpleListParams { get { return s_params_SaveProcessing_work_list_simpleList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Product_groupForm Product_groupFormParams { get { return s_params_Product_groupForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Product_groupSave Product_groupSaveParams { get { return s_params_Product_groupSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Product_group Archive_Product_groupParams { get { return s_params_Archive_Product_group; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_groupList GetProduct_groupListParams { get { return s_params_GetProduct_groupList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_on_bookingList GetProduct_on_bookingListParams { get { return s_params_GetProduct_on_bookingList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_on_specList GetProduct_on_specListParams { get { return s_params_GetProduct_on_specList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_on_waybillList GetProduct_on_waybillListParams { get { return s_params_GetProduct_on_waybillList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stockList GetProduct_stockListParams { get { return s_params_GetProduct_stockList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stock_bookingList GetProduct_stock_bookingListParams { get { return s_params_GetProduct_stock_bookingList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stock_no_bookingList GetProduct_stock_no_bookingListParams { get { return s_params_GetProduct_stock_no_bookingList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stock_no_treatmentList GetProduct_stock_no_treatmentListParams { get { return s_params_GetProduct_stock_no_treatmentList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stock_no_waybillList GetProduct_stock_no_waybillListParams { get { return s_params_GetProduct_stock_no_waybillList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stock_pieceList GetProduct_stock_pieceListParams { get { return s_params_GetProduct_stock_pieceList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stock_purchase_waybillList GetProduct_stock_purchase_waybillListParams { get { return s_params_GetProduct_stock_purchase_waybillList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stock_waybillList GetProduct_stock_waybillListParams { get { return s_params_GetProduct_stock_waybillList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_stock_workList GetProduct_stock_workListParams { get { return s_params_GetProduct_stock_workList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_timeList GetProduct_timeListParams { get { return s_params_GetProduct_timeList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_time_proList GetProduct_time_proListParams { get { return s_params_GetProduct_time_proList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_time_pro_stepList GetProduct_time_pro_stepListParams { get { return s_params_GetProduct_time_pro_stepList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_time_stockList GetProduct_time_stockListParams { get { return s_params_GetProduct_time_stockList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_unsold_groupedList GetProduct_unsold_groupedListParams { get { return s_params_GetProduct_unsold_groupedList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProduct_unsold_stock_with_customersList GetProduct_unsold_stock_with_customersListParams { get { return s_params_GetProduct_unsold_stock_with_customersList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_ProfileForm ProfileFormParams { get { return s_params_ProfileForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_ProfileSave ProfileSaveParams { get { return s_params_ProfileSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Profile Archive_ProfileParams { get { return s_params_Archive_Profile; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProfileList GetProfileListParams { get { return s_params_GetProfileList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Profile_groupForm Profile_groupFormParams { get { return s_params_Profile_groupForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Profile_groupSave Profile_groupSaveParams { get { return s_params_Profile_groupSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Profile_group Archive_Profile_groupParams { get { return s_params_Archive_Profile_group; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetProfile_groupList GetProfile_groupListParams { get { return s_params_GetProfile_groupList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Purchase_invoice_list Archive_Purchase_invoice_listParams { get { return s_params_Archive_Purchase_invoice_list; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetPurchase_invoice_listList GetPurchase_invoice_listListParams { get { return s_params_GetPurchase_invoice_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Round_gradeForm Round_gradeFormParams { get { return s_params_Round_gradeForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Round_gradeSave Round_gradeSaveParams { get { return s_params_Round_gradeSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Round_grade Archive_Round_gradeParams { get { return s_params_Archive_Round_grade; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_gradeList GetRound_gradeListParams { get { return s_params_GetRound_gradeList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_load_listList GetRound_load_listListParams { get { return s_params_GetRound_load_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_range_changes_listList GetRound_range_changes_listListParams { get { return s_params_GetRound_range_changes_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_range_log_listList GetRound_range_log_listListParams { get { return s_params_GetRound_range_log_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_range_movementList GetRound_range_movementListParams { get { return s_params_GetRound_range_movementList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Round_range_system Archive_Round_range_systemParams { get { return s_params_Archive_Round_range_system; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_range_systemList GetRound_range_systemListParams { get { return s_params_GetRound_range_systemList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_stock_by_rangeList GetRound_stock_by_rangeListParams { get { return s_params_GetRound_stock_by_rangeList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_stock_by_range_certList GetRound_stock_by_range_certListParams { get { return s_params_GetRound_stock_by_range_certList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_stock_by_range_currentList GetRound_stock_by_range_currentListParams { get { return s_params_GetRound_stock_by_range_currentList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetRound_stock_by_range_groupList GetRound_stock_by_range_groupListParams { get { return s_params_GetRound_stock_by_range_groupList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_SettingsForm SettingsFormParams { get { return s_params_SettingsForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_SettingsSave SettingsSaveParams { get { return s_params_SettingsSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_ShipmentForm ShipmentFormParams { get { return s_params_ShipmentForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_ShipmentSave ShipmentSaveParams { get { return s_params_ShipmentSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Shipment_list Archive_Shipment_listParams { get { return s_params_Archive_Shipment_list; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetShipment_listList GetShipment_listListParams { get { return s_params_GetShipment_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetShipment_plan_listList GetShipment_plan_listListParams { get { return s_params_GetShipment_plan_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_SaveShipment_plan_listList SaveShipment_plan_listListParams { get { return s_params_SaveShipment_plan_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_SpeciesForm SpeciesFormParams { get { return s_params_SpeciesForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_SpeciesSave SpeciesSaveParams { get { return s_params_SpeciesSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Species Archive_SpeciesParams { get { return s_params_Archive_Species; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetSpeciesList GetSpeciesListParams { get { return s_params_GetSpeciesList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Species_baseForm Species_baseFormParams { get { return s_params_Species_baseForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Species_baseSave Species_baseSaveParams { get { return s_params_Species_baseSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Species_base Archive_Species_baseParams { get { return s_params_Archive_Species_base; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetSpecies_baseList GetSpecies_baseListParams { get { return s_params_GetSpecies_baseList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetSpecification_listList GetSpecification_listListParams { get { return s_params_GetSpecification_listList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetStock_countList GetStock_countListParams { get { return s_params_GetStock_countList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_TagForm TagFormParams { get { return s_params_TagForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_TagSave TagSaveParams { get { return s_params_TagSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Tag Archive_TagParams { get { return s_params_Archive_Tag; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetTagList GetTagListParams { get { return s_params_GetTagList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_TreatmentForm TreatmentFormParams { get { return s_params_TreatmentForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_TreatmentSave TreatmentSaveParams { get { return s_params_TreatmentSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Treatment Archive_TreatmentParams { get { return s_params_Archive_Treatment; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetTreatmentList GetTreatmentListParams { get { return s_params_GetTreatmentList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Treatment_impregnationForm Treatment_impregnationFormParams { get { return s_params_Treatment_impregnationForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Treatment_impregnationSave Treatment_impregnationSaveParams { get { return s_params_Treatment_impregnationSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Treatment_impregnation Archive_Treatment_impregnationParams { get { return s_params_Archive_Treatment_impregnation; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetTreatment_impregnationList GetTreatment_impregnationListParams { get { return s_params_GetTreatment_impregnationList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Treatment_paintForm Treatment_paintFormParams { get { return s_params_Treatment_paintForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Treatment_paintSave Treatment_paintSaveParams { get { return s_params_Treatment_paintSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Treatment_paint Archive_Treatment_paintParams { get { return s_params_Archive_Treatment_paint; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetTreatment_paintList GetTreatment_paintListParams { get { return s_params_GetTreatment_paintList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Treatment_paint_groupForm Treatment_paint_groupFormParams { get { return s_params_Treatment_paint_groupForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Treatment_paint_groupSave Treatment_paint_groupSaveParams { get { return s_params_Treatment_paint_groupSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Treatment_paint_group Archive_Treatment_paint_groupParams { get { return s_params_Archive_Treatment_paint_group; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetTreatment_paint_groupList GetTreatment_paint_groupListParams { get { return s_params_GetTreatment_paint_groupList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Treatment_shapeForm Treatment_shapeFormParams { get { return s_params_Treatment_shapeForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Treatment_shapeSave Treatment_shapeSaveParams { get { return s_params_Treatment_shapeSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Treatment_shape Archive_Treatment_shapeParams { get { return s_params_Archive_Treatment_shape; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_GetTreatment_shapeList GetTreatment_shapeListParams { get { return s_params_GetTreatment_shapeList; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_VatForm VatFormParams { get { return s_params_VatForm; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_VatSave VatSaveParams { get { return s_params_VatSave; } }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode()]
        public ActionParamsClass_Archive_Vat Archive_VatParams { get { return s_params_Archive_Vat; } }
    }
}
