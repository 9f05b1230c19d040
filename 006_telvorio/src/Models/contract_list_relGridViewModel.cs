using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида contract.Contract_list_rel
    /// </summary>
    public class contract_list_relGridViewModel
    {
        /// <summary>
        /// Ключ связанной сущности
        /// </summary>
        public System.Nullable<int> related_id { get; set; }


        /// <summary>
        /// Row key of this relation row. related_id and account_id_rel are nullable, so a row can
        /// exist without either link.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Ключ компании-связующего звена
        /// </summary>
        public System.Nullable<int> account_id_rel { get; set; }

        /// <summary>
        /// Полный номер контракта для отображения
        /// </summary>
        public string number_full { get; set; }

        /// <summary>
        /// Carries no attribute and no description, the same as the action column in
        /// contract_listGridViewModel.
        /// </summary>
        public string action { get; set; }

        /// <summary>
        /// Ключ Клиента
        /// </summary>
        public int customer_id { get; set; }

        /// <summary>
        /// Клиент
        /// </summary>
        public string customer { get; set; }

        /// <summary>
        /// Номер заказа клиента
        /// </summary>
        public string order_number { get; set; }

        /// <summary>
        /// Ключ Типа контракта
        /// </summary>
        public System.Nullable<int> contract_type_id { get; set; }

        /// <summary>
        /// Ключ Поставщика
        /// </summary>
        public System.Nullable<int> supplier_id { get; set; }

        /// <summary>
        /// Поставщик контракта
        /// </summary>
        public string supplier { get; set; }

        /// <summary>
        /// Процент комиссии
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> commission_percent { get; set; }

        /// <summary>
        /// Дата создания контракта
        /// </summary>
        public DateTime sentdate { get; set; }

        /// <summary>
        /// Ключ Destination получателя
        /// </summary>
        public System.Nullable<int> destination_id { get; set; }

        /// <summary>
        /// Строка с кодами Country и Location получателя
        /// </summary>
        public string destination { get; set; }

        /// <summary>
        /// @deprecated Кросс-компания покупатель
        /// </summary>
        public System.Nullable<int> export_id { get; set; }

        /// <summary>
        /// @deprecated Кросс-компания поставщик
        /// </summary>
        public System.Nullable<int> export_id_seller { get; set; }

        /// <summary>
        /// Объем продажи рассчитанный из включенных в договор спецификаций
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> volume { get; set; }

        /// <summary>
        /// Была напечатана копия контракта и отправлена по почте
        /// </summary>
        public bool hard_copy_sent { get; set; }

        /// <summary>
        /// Число кип (упаковок) в контракте
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> packs { get; set; }

        /// <summary>
        /// Итоговая сумма 
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> total { get; set; }

        /// <summary>
        /// Флаг архива
        /// </summary>
        public Boolean archived { get; set; }

        /// <summary>
        /// Ключ Агента покупателя (Агентство откуда пришел заказ)
        /// </summary>
        public System.Nullable<int> agent_id { get; set; }

        /// <summary>
        /// Агент покупателя (Агентство откуда пришел заказ)
        /// </summary>
        public string agent { get; set; }

        /// <summary>
        /// Страна назначения (дублируется из Destination)
        /// </summary>
        public int country_id { get; set; }

        /// <summary>
        /// Курс к нормальной валюте на момент вычислений
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 6)]
        public System.Nullable<decimal> rate { get; set; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        public string comment { get; set; }

        /// <summary>
        /// Ключ валюты
        /// </summary>
        public int currency_id { get; set; }

        /// <summary>
        /// Ключ Трейдера
        /// </summary>
        public System.Nullable<int> trader_id { get; set; }

        /// <summary>
        /// Ключ Базиса поставки (Price Basis)
        /// </summary>
        public System.Nullable<int> price_basis_id { get; set; }

        /// <summary>
        /// Ключ статуса контракта
        /// </summary>
        public System.Nullable<int> status_id { get; set; }

        /// <summary>
        /// Реализация или закупка
        /// </summary>
        public string direction { get; set; }

        /// <summary>
        /// Дата отгрузки с
        /// </summary>
        public Nullable<DateTime> from_date { get; set; }

        /// <summary>
        /// Дата отгрузки по
        /// </summary>
        public Nullable<DateTime> to_date { get; set; }

        /// <summary>
        /// Объем продажи из товаров по ассортименту
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> volume_stock { get; set; }

        /// <summary>
        /// объем продажи из позиций по которым выполняется отгрузка
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> volume_shipped { get; set; }

        /// <summary>
        /// Отправлен договор по email
        /// </summary>
        public bool emails_sent { get; set; }
    }
}
