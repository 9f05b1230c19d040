using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида contract.Contract_update_log
    /// </summary>
    public class contract_update_logGridViewModel
    {
        /// <summary>
        /// Key of the log row. number is nullable, so a row may carry no version number.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Number of email version of the contract
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> number { get; set; }

        /// <summary>
        /// Полное имя пользователя отправившего документ
        /// </summary>
        public string fullname { get; set; }

        /// <summary>
        /// Когда
        /// </summary>
        public Nullable<DateTime> updated { get; set; }
    }
}
