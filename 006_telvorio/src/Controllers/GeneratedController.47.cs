namespace telvorio.Controllers {
    public partial class GeneratedController : System.Web.Mvc.Controller {

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stock_bookingList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_bookingList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stock_no_bookingList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_no_bookingList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stock_no_treatmentList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_no_treatmentList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stock_no_waybillList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_no_waybillList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stock_pieceList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_pieceList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stock_purchase_waybillList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_purchase_waybillList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stock_waybillList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_waybillList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stock_workList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stock_workList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_timeList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_timeList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_time_proList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_time_proList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_time_pro_stepList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_time_pro_stepList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_time_stockList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_time_stockList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_unsold_groupedList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_unsold_groupedList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_unsold_stock_with_customersList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_unsold_stock_with_customersList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult ProfileSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProfileSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Profile() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Profile);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProfileList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProfileList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Profile_groupSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Profile_groupSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Profile_group() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Profile_group);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProfile_groupList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProfile_groupList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Purchase_invoice_list() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Purchase_invoice_list);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPurchase_invoice_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPurchase_invoice_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Round_gradeSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_gradeSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Round_grade() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Round_grade);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_gradeList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_gradeList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_load_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_load_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_range_changes_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_range_changes_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_range_log_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_range_log_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_range_movementList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_range_movementList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Round_range_system() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Round_range_system);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_range_systemList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_range_systemList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_stock_by_rangeList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_rangeList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_stock_by_range_certList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_certList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_stock_by_range_currentList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_currentList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetRound_stock_by_range_groupList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_groupList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SettingsSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SettingsSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult ShipmentSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ShipmentSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Shipment_list() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Shipment_list);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetShipment_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetShipment_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetShipment_plan_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetShipment_plan_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveShipment_plan_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveShipment_plan_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SpeciesSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SpeciesSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Species() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Species);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetSpeciesList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetSpeciesList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Species_baseSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Species_baseSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Species_base() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Species_base);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetSpecies_baseList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetSpecies_baseList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetSpecification_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetSpecification_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetStock_countList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetStock_countList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult TagSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TagSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Tag() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Tag);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetTagList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTagList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult TreatmentSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TreatmentSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Treatment() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetTreatmentList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatmentList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Treatment_impregnationSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_impregnationSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Treatment_impregnation() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment_impregnation);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetTreatment_impregnationList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatment_impregnationList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Treatment_paintSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_paintSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Treatment_paint() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment_paint);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetTreatment_paintList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatment_paintList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Treatment_paint_groupSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_paint_groupSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Treatment_paint_group() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment_paint_group);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetTreatment_paint_groupList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatment_paint_groupList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Treatment_shapeSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Treatment_shapeSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Treatment_shape() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Treatment_shape);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetTreatment_shapeList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTreatment_shapeList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult VatSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.VatSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Vat() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Vat);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetVatList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetVatList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetWaybill_listList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWaybill_listList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult WoodSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WoodSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Wood() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Wood);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetWoodList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWoodList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetWr_logList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWr_logList);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Wr_printerSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Wr_printerSave);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Wr_printer() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Wr_printer);
        }

        [System.Web.Mvc.NonAction]
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetWr_printerList() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWr_printerList);
        }

    }
}
