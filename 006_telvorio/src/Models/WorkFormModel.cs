/*
 * A form model for editing a processing work wraps the processing_work item. It also holds the
 * item's output groups, split products, steps, loads made and used, measurement values and rules,
 * and booking grids, plus many flags that choose which form sections show. IsExternal asks
 * IsOurExecution whether the contract supplier is the configured own-company account or one of its
 * child accounts. It also stores the answer in is_external_work, so the bound field matches the
 * last check.
 */
using telvorio.Classes;
using telvorio.Controllers;
using telvorio.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models {
	public class WorkFormModel : FormModelFw, IProductRows, telvorio.Classes.IProcessingOutputs, IMeasurementValuesModel {
		public processing_work item { get; set; }
		public List<processing_output_group> partial_processing_outputs { get; set; }
		public SplitProducts partial_products { get; set; }
		public int? booking_copy_id { get; set; }
		public int? booking_rule_matching_type_id { get; set; }
		public List<product> products_with_change_notification { get; set; }
		public int current_group { get; set; }
		public int? current_group_id { get; set; }
		public int current_row { get; set; }
    public bool is_work_form { get; set; }
		public bool show_autocalc { get; set; }
		public bool show_previous_treatment { get; set; }
		public bool is_our_product { get; set; }
		public bool is_full_model { get; set; }
		public int number_override { get; set; }
		public bool formHasChanged { get; set; }
		public int work_id { get; set; }
		public int? new_work_id { get; set; }
		public int? work_form_sorting_id { get; set; }
		public List<processing_step> steps { get; set; }
		public processing_step shift { get; set; }
		public List<MeasurementValue> MeasurementValues { get; set; }

		/// <summary>
		/// Grouping is hidden when the full model has exactly one product group with id 0.
		/// partial_products must be set whenever is_full_model is true. An empty groups list is
		/// fine because the Count check runs before the index.
		/// </summary>
		public bool hide_grouping => is_full_model && partial_products.groups.Count == 1 && partial_products.groups[0].id == 0;
		public bool hide_packaging { get; set; }
		public bool hide_profile { get; set; }
		public bool show_glue { get; set; }
		public bool show_sawing_pattern { get; set; }

		public int? step_id { get; set; }
		public bool ShowSteps { get; set; }
		public bool ShowPacksMade { get; set; }
		public bool ShowLoads { get; set; }
		
		
		public bool add_new_shift {get;set;}
		public bool jump_to_tablet {get;set;}
		public bool alter_team {get;set;}
		public string new_group_name {get;set;}
		public string new_work_group_name {get;set;}
		public bool create_work_group {get;set;}

		public int default_contract_id { get; set; }
		public int account_id_customer { get; set; }
		public int account_id_stock { get; set; }
		public List<load_move> loads_made { get; set; }
		public int? change_step_id { get; set; }
		public List<load_move> work_steps { get; set; }
		public LoadRowsFormModel model_loads_made { get; set; }
		public List<load_move> loads_used { get; set; }
		public List<measurement_rule> MeasurementRules { get; set; }
		public LoadRowsFormModel model_loads_used { get; set; }
		public GridViewModel bookingRuleModel { get; set; }
		public GridViewModel usedPacksgrid { get; set; }
		public string remeasure_waybill_number { get; set; }
		public int remeasure_waybill_id { get; set; }
		public bool is_external_work { get; set; }

		/// <summary>
		/// The work counts as ours when its contract's supplier is our company, or is an account
		/// whose parent is our company. A work with no contract is not ours, and item must be set.
		/// </summary>
		public bool IsOurExecution() {
			var our_account_id = telvorio.Classes.Shared.Settings.account_id_our_company;
			contract order = item.contract;
			return order != null && (order.account_id_supplier == our_account_id || (order.account_supplier != null && order.account_supplier.account_id_parent == our_account_id));
		}

		public bool IsExternal() {
			// Assigns is_external_work and returns it. An item without an ID is never external,
			// and because of short-circuiting its contract is not read in that case.
			return is_external_work = item.HasID && !IsOurExecution();
		}
	}
}
