using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида exintegration.External_connection
    /// </summary>
    public class external_connectionGridViewModel
    {
        /// <summary>
        /// Connection key.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Account the connection belongs to. It is non-nullable.
        /// </summary>
        public int account_id { get; set; }

        /// <summary>
        /// Endpoint address of the integration, stored as plain text.
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// Учетная запись USERNAME для интеграционного подключения
        /// </summary>
        public string username { get; set; }

        /// <summary>
        /// Разделяемый SQL Server домен (если пусто - SQL Server аутентификация)
        /// </summary>
        public string domain { get; set; }

        /// <summary>
        /// Заведена синхронизация контрактов
        /// </summary>
        public Boolean contracts { get; set; }

        /// <summary>
        /// Спецификации другие
        /// </summary>
        public Boolean specification_do_not_match_contract { get; set; }

        /// <summary>
        /// Спецификации с номером контракта
        /// </summary>
        public Boolean specification_use_contract_number_directly { get; set; }

        /// <summary>
        /// Отгрузка спецификаций прямая (значение поля Type = D)
        /// </summary>
        public Boolean specs_direct { get; set; }

        /// <summary>
        /// Отгрузка спецификаций не прямая (значение поля Type = O)
        /// </summary>
        public Boolean specs_other { get; set; }

        /// <summary>
        /// Производство
        /// </summary>
        public Boolean processing { get; set; }

        /// <summary>
        /// Флаг архива
        /// </summary>
        public Boolean archived { get; set; }

        /// <summary>
        /// Pack size readable purchase
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> pack_size_purchase { get; set; }

        /// <summary>
        /// Contract size readable purchase
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> contract_size1 { get; set; }

        /// <summary>
        /// Pack size reabable sales
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> pack_size_sales { get; set; }

        /// <summary>
        /// Contract size reabable sales
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> contract_size2 { get; set; }

        /// <summary>
        /// Pack size readable purchase/container
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> pack_size_purchase_c { get; set; }

        /// <summary>
        /// Contract size readable purchase/container
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> contract_size3 { get; set; }

        /// <summary>
        /// Pack size reabable sales/container
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> pack_size_sales_c { get; set; }
    }
}
