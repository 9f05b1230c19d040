/*
 * Builds the view model for the invoice edit form by loading one invoice and everything the form
 * shows alongside it. The constructor reads the invoice by id or creates a new one through
 * DataFactory, then loads its rows, expenses, waybills, changed products, linked invoices,
 * contract and optional marginal report. It also prepares a pre-filled email for the buyer and
 * fills the combo lists that drop-downs look up by field path. Rows and expenses each end with one
 * blank unsaved entry, and per-entity metadata is attached to each after loading.
 */
using System.Collections.Generic;
using telvorio.Classes;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;
using System.Data.Entity;
using System.Linq;
using static telvorio.Classes.Shared;

namespace telvorio.Models {
	
	public class InvoiceFormModel: FormModelFw {

		public invoice item { get; set; }
		public bool delete_item_file_id_spec { get; set; }
		public wr_file specFile { get; set; }

		public List<invoice_row> invoiceRows { get; set; }
		public List<invoice_expenses> expenses { get; set; }
		public List<product> changed_products { get; set; }
		public AddShipmentModel addShipment { get; set; }
		public string action { get; set; }
		public int firstExpenseNr { get; set; }
		public BuyerSellerEmailModel email { get; set; }
		public invoice_marginal_report marginals { get; set; }
		public contract_s thecontract { get; set; }
		public bool hasSpec { get; set; }
		public List<waybill> ob_specs { get; set; }
		public List<invoice> linked_from { get; set; }
		public List<invoice> linked_to { get; set; }
		/// <summary>
		/// Rebuilt on every read from app settings, in a fixed order: Xero, Directo, Merit, Visma,
		/// Fortnox; empty when none of the settings is on.
		/// </summary>
		public List<ApiConnections> apiConnections {
			get {
				List<ApiConnections> l = new List<ApiConnections>();
				if (Global.AppSetting("woody_xero_api_id")) l.Add(ApiConnections.Xero);
				if (Global.AppSetting("woody_directo_api_key")) l.Add(ApiConnections.Directo);
				if (Global.AppSetting("woody_merit_api_key")) l.Add(ApiConnections.Merit);
				if (Global.AppSetting("woody_visma_api_key")) l.Add(ApiConnections.Visma);
				if (Global.AppSetting("woody_fortnox_api")) l.Add(ApiConnections.Fortnox);

				return l;
			}
		}

		#region Combo data	source

		List<account> issuerList { get; set; }
		List<account> customerList { get; set; }
		List<account> agentList { get; set; } 
		List<currency> currencyList { get; set; } 
		List<wr_enum_value> certList { get; set; }
		List<shipment> shipmentList { get; set; } 
		List<wr_enum_value> exportList { get; set; } 
		List<IdPairSelect> paymentConditionList { get; set; } 
		List<wr_enum_value> expensesTypeList { get; set; } 
		List<bank_account> bankAccountList { get; set; } 
		List<invoice_type> invoiceTypeList { get; set; }
		public int? convert_volumes_to_id { get; set; }
		
		#endregion
		public bool doNotLoadArticleData { get; set; }

		public InvoiceFormModel() { 
		}

		/// <summary>
		/// When no invoice has this id (including id 0), a new invoice comes from DataFactory, and
		/// the email buyer address stays unset.
		/// </summary>
		public InvoiceFormModel(EntitiesB db, int id = 0, int firstExpenseNr = 0) {

			this.firstExpenseNr = firstExpenseNr;
			expenses = new List<invoice_expenses>();
			delete_item_file_id_spec = false;

			email = new BuyerSellerEmailModel();
			email.prefix = "email";
			email.controllerName = "Invoice";
			email.actionName = "EmailPdf";


			item = db.invoice.FirstOrDefault(g => g.id == id);
			if (item == null) {
				item = DataFactory.Invoice(db);
				expenses.Add(new invoice_expenses());
			} else {
				// First, not FirstOrDefault: an existing invoice must point to an existing
				// account, or this throws.
				account acc = db.account.First(g => g.id == item.account_id);
				email.buyerTo = acc.email_billing_auto;
			}

			// Uses credit-note wording only when the setting is on and the invoice type has
			// transaction type 4040.
			bool isCredit = telvorio.Classes.Shared.Settings.credit_note_replace_email && item.invoice_type.transaction_type_id == 4040;

			ob_specs = db.waybill.Where(m => m.invoice_id == item.id).OrderBy(m => m.number).ToList();
			var links = QuabeRio.EntityLink.List(db, Entity.Invoice, item.id, Entity.Invoice);
			// Links without Reverse go to linked_from, reversed ones to linked_to, each then
			// loaded as full invoices.
			var linkedFromIds = links.Where(m => !m.Reverse).Select(m => m.ItemId).ToList();
			var linkedToIds = links.Where(m => m.Reverse).Select(m => m.ItemId).ToList();
			linked_from = db.invoice.Where(m => linkedFromIds.Contains(m.id)).ToList();
			linked_to = db.invoice.Where(m => linkedToIds.Contains(m.id)).ToList();

			Files["item.file_id_spec"] = db.wr_file.FirstOrDefault(m => m.id == item.file_id_spec);
			email.formId = item.id;
			email.form_number = item.number_full;
			// For credit notes "Invoice" becomes "Credit Note", so a subject "Invoice 105" becomes
			// "Credit Note 105"; the body also replaces lowercase "invoice".
			email.subject = !isCredit ? telvorio.Classes.Shared.Settings.email_subject_invoice : telvorio.Classes.Shared.Settings.email_subject_invoice.Replace("Invoice", "Credit Note");
			email.body = !isCredit ? telvorio.Classes.Shared.Settings.email_body_invoice : telvorio.Classes.Shared.Settings.email_body_invoice.Replace("Invoice", "Credit Note").Replace("invoice", "credit note");
			// Falls back to the general bcc when the invoice-specific one is null or empty.
			email.bcc = !string.IsNullOrEmpty(telvorio.Classes.Shared.Settings.email_bcc_invoice) ? telvorio.Classes.Shared.Settings.email_bcc_invoice : telvorio.Classes.Shared.Settings.email_bcc;


			// Filters by the id argument, so a new invoice gets no stored rows; rows sort by
			// sort_nr, with id breaking ties.
			invoiceRows = db.invoice_row
				.Include(m => m.delivery_commission)
				.Include(m=> m.article.article2)
				.Where(g => g.invoice_id == id)
				.OrderBy(m => m.sort_nr)
				.ThenBy(m=> m.id).ToList();

			expenses = db.invoice_expenses.Where(g => g.invoice_id == id).ToList();
			// Stored expenses are followed by one blank unsaved expense.
			expenses.Add(new invoice_expenses());
			action = "Save";

			changed_products = db.product.Where(m => m.invoice_id == id && m.volume_changed).ToList();
			

			currencyList = db.currency.OrderBy(g => g.name).ToList();
			shipmentList = db.shipment.Where(g => (!g.archived && DbFunctions.DiffDays(g.startdate, QuabeRio.Global.NowLocal) < -60) || g.id == item.shipment_id).OrderBy(g => g.name).ToList();
			// Archived values are hidden except the one the invoice already uses, so an old
			// selection still shows; bank accounts, invoice types and issuers follow the same
			// rule.
			exportList = db.wr_enum_value.Where(g => (g.enum_id == (int)EnumBase.Export && !g.archived) || g.id == item.export_id).OrderBy(g => g.sort_nr).ThenBy(g => g.name).ToList();
			paymentConditionList = ComboFiller.GetPaymentConditionBuyer(db, item.payment_condition_id);
			expensesTypeList = db.wr_enum_value.Where(g => g.enum_id == (int)EnumBase.ExpensesType && !g.archived).OrderBy(g => g.sort_nr).ThenBy(g => g.name).ToList();
			// Besides the current one, offers only unarchived accounts owned by our own company
			// account.
			bankAccountList = db.bank_account.Where(g => g.id == item.bank_account_id || (!g.archived && g.account_id == Settings.account_id_our_company)).OrderBy(m => m.name).ToList();
			// Default types come first, then the rest by name.
			invoiceTypeList = db.invoice_type.Where(g => g.id == item.invoice_type_id || !g.archived).OrderByDescending(g => g.default_type).ThenBy(m => m.name).ToList();
			certList = db.wr_enum_value.Where(m => !m.archived && m.enum_id == (int)EnumBase.CertificationProviders).OrderBy(m => m.name).ToList();
			addShipment = new AddShipmentModel(ComboFiller.GetAccountPort(db), ComboFiller.GetAccountDestination(db), ComboFiller.GetAccountShipper(db));

			// Only when the marginals setting is on; otherwise marginals stays null.
			if (Global.AppSetting("woody_invoice_marginals")) marginals = db.Database.SqlQuery<invoice_marginal_report>("select * from views.invoice_marginal_report where id = " + id).FirstOrDefault();
			thecontract = db.contract_s.Where(m => m.id == item.contract_id).FirstOrDefault();
			
			// True when at least one product is tied to this invoice id.
			hasSpec = db.product.Count(m => m.invoice_id == id) != 0;
			// The issuer drop-down exists only in multi-company mode; unarchived our-company
			// accounts sort by parent account, then by name.
			if (telvorio.Classes.Shared.MultiCompany) {
				issuerList = db.account.Where(g => g.our_company_c && (!g.archived || g.id == item.account_id_issuer)).OrderBy(g => g.account_id_parent).ThenBy(g => g.name).ToList();
				ComboLists.Add("item.account_id_issuer", issuerList);
			}
			ComboLists.Add("item.export_id", exportList);
			ComboLists.Add("item.invoice_type_id", invoiceTypeList, true);

			ComboLists.Add("item.currency_id", currencyList);
			ComboLists.Add("item.price_basis_id", ComboFiller.PriceBasisContract);
			ComboLists.Add("item.user_id_trader", ComboFiller.OfficeUsers(db));
			ComboLists.Add("item.bank_account_id", bankAccountList);
			ComboLists.Add("item.payment_condition_id", paymentConditionList);
			ComboLists.Add("convert_volumes_to_id", ComboFiller.PriceBasisVolume());
			ComboLists.Add("expenses[].expenses_basis_id", ComboFiller.GetExpensesBases());
			ComboLists.Add("expenses[].expenses_type_id", expensesTypeList, false, true);
			ComboLists.Add("invoiceRows[].cert_id", certList);
			ComboLists.Add("invoiceRows[].department_id", db.wr_enum_value_user.Where(m => m.enum_id == (int)EnumBase.Department).OrderBy(m => m.name).ToList());
			ComboLists.Add("invoiceRows[].price_basis_id", ComboFiller.PriceBasisSalesUnit, null);
			ComboLists.Add("invoiceRows[].custom_unit_id", ComboFiller.CustomUnits(db));
			// Delivery choices are limited to deliveries of the invoice's contract, ordered by row
			// number and delivery number.
			ComboLists.Add("invoiceRows[].del_commission[].contract_delivery_id", db.contract_delivery_list.Where(m=> m.contract_id == item.contract_id).OrderBy(m=> m.row_number).ThenBy(m=> m.delivery_number).ToList(), "id", "good_del_mark", "..", /* activeOnly */ false, false);
			
			// Lock state comes from PeriodLockTools for this invoice, together with the closing
			// date and whether locking is switched on.
			locked = PeriodLockTools.IsLocked(db, item);
			PeriodClosedBeforeDate = PeriodLockTools.GetPeriodClosedBeforeDate(db);
			IsLockingFeatureEnabled = PeriodLockTools.IsLockingFeatureEnabled;

			// A blank row with the default price basis goes after the stored rows, so the list
			// always ends with one unsaved row.
			invoiceRows.Add(new invoice_row() {
				price_basis_id = telvorio.Classes.Shared.DefaultPriceBasis,
			});
			
			// Runs after the blank row is added, so that row also gets metadata and a
			// delivery-commission list.
			foreach (invoice_row item in invoiceRows) {
                item.meta_data = Global.GetEntityMeta(item);
				// Copies the loaded navigation collection into del_commission; an empty one gets
				// one blank delivery_commission, so each row has at least one entry.
				item.del_commission = item.delivery_commission.ToList();
				if (item.del_commission.Count == 0) item.del_commission = new List<delivery_commission>() { new delivery_commission() };
				
			}

			foreach (invoice_expenses item in expenses) {
				item.meta_data = Global.GetEntityMeta(item);
			}
		}

	}
}
