/*
 * Links one contract_delivery to one round_range with an optional price; the virtual navigation
 * properties let EF6 lazy-load both ends through a proxy when proxies are enabled.
 */
using System;
using System.Data.Entity;
using static QuabeRio.Base;
using System.Web;
using System.Data.Entity.SqlServer;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_round_range
	{
        [Required]
        public int round_range_id { get; set; }

        [Required]
        public int contract_delivery_id { get; set; }

        public Nullable<decimal> price { get; set; }

        public virtual contract_delivery contract_delivery { get; set; }

        public virtual round_range round_range { get; set; }
	}
}
