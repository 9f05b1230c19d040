using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида contract.Contract_row_container
    /// </summary>
    public class contract_row_containerGridViewModel
    {
        /// <summary>
        /// Контейнерный номер (номер груза)
        /// </summary>
        public string mark { get; set; }

        /// <summary>
        /// Номер договора
        /// </summary>
        public string number_full { get; set; }

        /// <summary>
        /// Номер заказа покупателя
        /// </summary>
        public string order_number { get; set; }

        /// <summary>
        /// Ключ Контракта
        /// </summary>
        public int contract_id { get; set; }

        /// <summary>
        /// Ключ Счета  (ссылка на Счет)
        /// </summary>
        public System.Nullable<int> invoice_id { get; set; }

        /// <summary>
        /// Клиент
        /// </summary>
        public string customer { get; set; }

        /// <summary>
        /// Получатель (город и страна)
        /// </summary>
        public string destination { get; set; }

        /// <summary>
        /// Дата оборудования контейнера
        /// </summary>
        public Nullable<DateTime> due { get; set; }

        /// <summary>
        /// Объемы и длины отобранных обрезных досок в контейнере
        /// </summary>
        public string sizes_all { get; set; }

        /// <summary>
        /// Страна
        /// </summary>
        public string country { get; set; }

        /// <summary>
        /// Судно
        /// </summary>
        public string vessel { get; set; }

        /// <summary>
        /// Дата спецификации (дата загрузки, с которой отсчитываются дни отсрочки платежа по отгрузке)
        /// </summary>
        public Nullable<DateTime> spec_date { get; set; }

        /// <summary>
        /// Расчетная дата отбытия
        /// </summary>
        public Nullable<DateTime> ETD { get; set; }

        /// <summary>
        /// Расчетная дата прибытия
        /// </summary>
        public Nullable<DateTime> ETA { get; set; }

        /// <summary>
        /// Спецификация
        /// </summary>
        public string spec { get; set; }

        /// <summary>
        /// Ключ Отгрузки
        /// </summary>
        public System.Nullable<int> shipment_id { get; set; }

        /// <summary>
        /// Производитель (кросс)
        /// </summary>
        public string producer { get; set; }

        /// <summary>
        /// Признак устаревшей информации
        /// </summary>
        public Boolean old { get; set; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        public string comment { get; set; }
    }
}
