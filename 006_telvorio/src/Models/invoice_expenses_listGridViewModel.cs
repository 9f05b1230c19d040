using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида invoice.Invoice_expenses_list
    /// </summary>
    public class invoice_expenses_listGridViewModel
    {
        /// <summary>
        /// Ключ расхода
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Ключ счета, к которому относится расход
        /// </summary>
        public int invoice_id { get; set; }

        /// <summary>
        /// Ключ типа расхода
        /// </summary>
        public int expenses_type_id { get; set; }

        /// <summary>
        /// Номер счета
        /// </summary>
        public string invoice { get; set; }

        /// <summary>
        /// Компания
        /// </summary>
        public string issuer { get; set; }

        /// <summary>
        /// Клиент
        /// </summary>
        public string customer { get; set; }

        /// <summary>
        /// Название расхода
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Название типа выставляемого расхода
        /// </summary>
        public string expenses_type_name { get; set; }

        /// <summary>
        /// Название базиса расчета расхода
        /// </summary>
        public string expenses_basis_name { get; set; }

        /// <summary>
        /// Цена
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 4)]
        public decimal price { get; set; }

        /// <summary>
        /// Сумма
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public decimal total { get; set; }

        /// <summary>
        /// Ключ валюты
        /// </summary>
        public int currency_id { get; set; }

        /// <summary>
        /// Сумма, выраженная в нормальной валюте по курсу валюты контракта
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> total_normal { get; set; }

        /// <summary>
        /// Включить в сумму счета
        /// </summary>
        public Boolean add_to_invoice_total { get; set; }

        /// <summary>
        /// Получен счет от поставщика
        /// </summary>
        public Boolean invoice_received { get; set; }

        /// <summary>
        /// Архивирован
        /// </summary>
        public Boolean archived { get; set; }

        /// <summary>
        /// Дата счета
        /// </summary>
        public DateTime sentdate { get; set; }

        /// <summary>
        /// Ключ базиса, который определяет единицу расчета расхода (volume_m3, weight, container)
        /// </summary>
        public System.Nullable<int> expenses_basis_id { get; set; }

        /// <summary>
        /// Дата Due счета, берется из связанного счета
        /// </summary>
        public Nullable<DateTime> due { get; set; }

        /// <summary>
        /// Количество Дней на оплату, берется из связанного счета
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> days { get; set; }

        /// <summary>
        /// Имя менеджера
        /// </summary>
        public string trader { get; set; }

        /// <summary>
        /// Ключ компании-продавца
        /// </summary>
        public int issuer_id { get; set; }
    }
}
