/*
 * Carries an id and a nullable meters_shipped, typed like contract_row_filled_base.meters_shipped
 * so values copy across directly.
 */
using System;
using System.Data.Entity;
using static QuabeRio.Base;
using System.Web;
using System.Data.Entity.SqlServer;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_row_filled_loads
	{
        [Required]
        public int id { get; set; }

        public Nullable<decimal> meters_shipped { get; set; }
	}
}
