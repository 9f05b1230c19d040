/*
 * Carries one commission report row as plain properties: identifiers, a month and a date, an
 * account name, and two sets of three amounts. This class does no calculation between them.
 */
using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида invoice.Invoice_comm
    /// </summary>
    public class invoice_commGridViewModel
    {
        public int id { get; set; }

        /// <summary>
        /// Month option for the "Commission Data" reporting screen
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> month { get; set; }

        /// <summary>
        /// для печати
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime sentdate { get; set; }

        public string account { get; set; }

        /// <summary>
        /// total, fas and comm are nullable decimals rounded to 2 places, so a missing amount stays
        /// null rather than zero.
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> total { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> fas { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> comm { get; set; }

        /// <summary>
        /// The _cur fields repeat the same three amounts with the same rounding, and this class
        /// does not convert between the two sets.
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> total_cur { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> fas_cur { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> comm_cur { get; set; }

        /// <summary>
        /// country_id is a non-nullable int, so it reads 0 when never assigned.
        /// </summary>
        public int country_id { get; set; }
    }
}
