/*
 * A form model is bound to the waybill edit form. It holds the sender, receiver, issuer,
 * transporter and consignee accounts, the treatment, transport, freight and other prices with
 * their invoice numbers, weights, planned and actual volumes and packs, and the load moves on the
 * waybill. MVC checks the Required and StringLength attributes when the posted form is validated,
 * and the label text comes from DisplayName. The last group of fields holds the data used for
 * RoundwoodForwardI.
 */
using telvorio.Classes;
using telvorio.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models {
	public class WaybillFormModel: FormModelFw, RoundwoodForwardI {
		public int rows_count { get; set; }
		public int? invoice_id { get; set; }
		public int? invoice_account_id { get; set; }
		public decimal? commission_base_value { get; set; }
		public decimal total_volume_purchase { get; set; }
		public BuyerSellerEmailModel email { get; set; }
		[Required]  		public int id { get; set; }
		public int? wr_creator { get; set; }
		public DateTime? wr_created { get; set; }
		public int? wr_modifier { get; set; }
		public DateTime? wr_modified { get; set; }
		public DateTime sentdate { get; set; }
		/// <summary>
		/// DisplayName sets the label and the name shown in validation messages, so errors read
		/// "From" and "To" instead of the property names.
		/// </summary>
		[DisplayName("From")]  
		[Required]  		public int account_id_from { get; set; }
		[DisplayName("To")]  
		[Required] 		public int account_id_to { get; set; }
		public List<account> issuerList { get; set; }
		public decimal? volume { get; set; }
		public int? packs { get; set; }
		public decimal? total { get; set; }
		[DisplayName("Treatment")]  		public int? treatment_id { get; set; }
		public decimal? treatment_price { get; set; }
		public DateTime? treatment_due { get; set; }
		public decimal? transport_price { get; set; }
		public decimal? freight_price { get; set; }
		public decimal? other_price { get; set; }
		[Required]  		public bool finished { get; set; }
		public bool archived { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// StringLength(100) rejects longer text when the form is validated. The number prefix,
        /// suffix and invoice number fields below use the same limit, while transporter_car_number
        /// allows only 10 characters.
        /// </summary>
        [StringLength(100)]  		public string recipient { get; set; }
		public string notes { get; set; }
		public int? number { get; set; }
		[StringLength(100)]  		public string number_prefix { get; set; }
		[StringLength(100)]  		public string transport_invoice { get; set; }
		[StringLength(100)]  		public string freight_invoice_nr { get; set; }
		[StringLength(100)]  		public string other_invoice_nr { get; set; }
		[StringLength(100)]  		public string number_suffix { get; set; }
		[StringLength(10)]  		public string transporter_car_number { get; set; }
		public string container_number { get; set; }
		public int? account_id_transporter { get; set; }
		public int? print_group_id { get; set; }
		public bool print_row_per_product { get; set; }
		public bool print_count_no_suffix { get; set; }
		[StringLength(100)]  		public string treatment_invoice_nr { get; set; }
		public decimal? total_special_cost { get; set; }
		/// <summary>
		/// loads lists the waybill's load moves, while loads_moved wraps rows in a
		/// LoadRowsFormModel for the form.
		/// </summary>
		public List<load_move> loads { get; set; }
		public LoadRowsFormModel loads_moved { get; set; }
		/// <summary>
		/// processing_work_id_remeasure is nullable, but remeasure_work_number is a plain int that
		/// defaults to 0 when it is not set.
		/// </summary>
		public int? processing_work_id_remeasure { get; set; }
		public int remeasure_work_number { get; set; }
		public string external_number { get; set; }
		public DateTime? arrival_date { get; set; }
		public int? account_id_consignee { get; set; }
		public bool print_account_from { get; set; }
		public int account_id_issuer { get; set; }
		public decimal? weight_netto { get; set; }
		public decimal? weight_brutto { get; set; }
		public int? packs_planned { get; set; }
		public decimal? volume_planned { get; set; }

		/// <summary>
		/// These fields hold the forwarding choices: the article and account,
		/// forward_reject_inclusion as a YesNo value, the available and forwarded loads as
		/// IdPairInclude lists, and an article name lookup keyed by id.
		/// </summary>
		public int? forward_article_id { get; set; }
		public int? account_id { get; set; }
		public YesNo forward_reject_inclusion { get; set; }
		public List<IdPairInclude> available_loads { get; set; }
		public List<IdPairInclude> forwarded_loads { get; set; }
		public Dictionary<int, string> articles { get; set; }
	}
}
