/*
 * One row of the act_list grid: numbers, send and arrival dates, the sending, receiving and buying
 * accounts, pack counts, volumes and meters, product flags, purchase invoice data, values and
 * transport cost. The rounding attributes give no decimals for counts, three for volumes, meters
 * and quantities, four for total_value, and two for the original values and transport cost.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio;

namespace telvorio.Models
{
    public class act_listGridViewModel
    {
        public int id {get; set;}
        public string number_full {get; set;}
        public string number_seller {get; set;}
        /// <summary>
        /// sentdate is not nullable, unlike arrival_date, so every row has a send date.
        /// </summary>
        public DateTime sentdate {get; set;}
        public DateTime? arrival_date {get; set;}
        /// <summary>
        /// The @ lets the C# keyword checked serve as the property name; the property itself is
        /// still named checked.
        /// </summary>
        public bool @checked {get; set;}
        public string account_from {get; set;}
        public string account_to {get; set;}
        public string account_buyer {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? packs {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? packs_loads {get; set;}
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume {get; set;}
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_purchase {get; set;}
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? meters {get; set;}
        public bool finger_jointed {get; set;}
        public bool edge_glued {get; set;}
        public string marks {get; set;}
        public bool timber {get; set;}
        public string purchase_invoice {get; set;}
        [QuabeRioModel(NumberRounding = 0)]
        public int? purchase_instrument {get; set;}
        [QuabeRioModel(NumberRounding = 4)]
        public decimal? total_value {get; set;}
        public int? currency_id {get; set;}
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? total_value_orig {get; set;}
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? total_value_orig_norm {get; set;}
        public bool all_measured {get; set;}
        public DateTime? last_upload {get; set;}
        public bool correction {get; set;}
        public string ext_number {get; set;}
        public string nature_protection_check {get; set;}
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? transport_cost {get; set;}
        public string comment {get; set;}
        public bool archived {get; set;}
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity {get; set;}
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity_estimate {get; set;}
        public int? purchase_invoice_id {get; set;}
    }
}
