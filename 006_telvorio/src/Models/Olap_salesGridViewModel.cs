/*
 * Flat sales row with no QuabeRioModelAttribute on any property, unlike most grid models here. It
 * mixes invoice and row identifiers, text dimensions such as customer, country, species and grade,
 * and nullable totals.
 */
using System;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class olap_salesGridViewModel {
		public decimal? volume { get; set; }
		public string customer { get; set; }
		public string country { get; set; }
		public string painted { get; set; }
		public string paint { get; set; }
		public string planed { get; set; }
		public string planing { get; set; }
		public string trader { get; set; }
		public DateTime sentdate { get; set; }
		public string article_group { get; set; }
		/// <summary>
		/// pieces is a decimal? here, while the marking grid stores pieces as int?.
		/// </summary>
		public decimal? pieces { get; set; }
		public decimal? meters { get; set; }
		public decimal? total { get; set; }
		public decimal? height { get; set; }
		public decimal? width { get; set; }
		public string article_base { get; set; }
		public string article_type { get; set; }
		public decimal? total_pricelist { get; set; }
		public string article { get; set; }
		public string species { get; set; }
		/// <summary>
		/// quantity1 is non-nullable and reads 0 when unset, while quantity2 is nullable and can be
		/// null.
		/// </summary>
		public decimal quantity1 { get; set; }
		public decimal? quantity2 { get; set; }
		public string stock_type { get; set; }
		public string grade { get; set; }
		public string clear { get; set; }
		public int? length { get; set; }
		public string sizes { get; set; }
		/// <summary>
		/// packs, row_id and invoice_id are non-nullable ints and read 0 when unset.
		/// </summary>
		public int packs { get; set; }
		public int row_id { get; set; }
		public int invoice_id { get; set; }
		public decimal? cost { get; set; }
		public string seller { get; set; }
	}
}
