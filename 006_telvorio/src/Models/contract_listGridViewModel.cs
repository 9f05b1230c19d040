using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида contract.Contract_list
    /// </summary>
    public class contract_listGridViewModel
    {
        /// <summary>
        /// Полный номер контракта для отображения
        /// </summary>
        public string number_full { get; set; }



        /// <summary>
        /// Ключ Клиента
        /// </summary>
        public int customer_id { get; set; }

        /// <summary>
        /// Free-text column with no description; nothing in this model ties it to any other field.
        /// </summary>
        public string action { get; set; }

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
        /// Реализация или закупка
        /// </summary>
        public string direction { get; set; }

        /// <summary>
        /// Флаг принадлежности договора агентству
        /// </summary>
        public Boolean agency { get; set; }

        /// <summary>
        /// Ключ Статуса контракта
        /// </summary>
        public System.Nullable<int> status_id { get; set; }

        /// <summary>
        /// Ключ Поставщика
        /// </summary>
        public System.Nullable<int> supplier_id { get; set; }

        /// <summary>
        /// Поставщик контракта
        /// </summary>
        public string supplier { get; set; }

        /// <summary>
        /// Для покупки есть отдельный договор
        /// </summary>
        public Boolean separate_purchase_contract { get; set; }

        /// <summary>
        /// Прямой платеж
        /// </summary>
        public Boolean direct_payment { get; set; }

        /// <summary>
        /// Процент комиссии
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> commission_percent { get; set; }

        /// <summary>
        /// Ключ Трейдера
        /// </summary>
        public System.Nullable<int> trader_id { get; set; }

        /// <summary>
        /// Дата отгрузки с (дата загрузки груза на базисе отгрузкиz)
        /// </summary>
        public Nullable<DateTime> from_date { get; set; }

        /// <summary>
        /// Дата отгрузки по (дата загрузки груза на базисе отгрузкиz)
        /// </summary>
        public Nullable<DateTime> to_date { get; set; }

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
        /// Дата создания контракта
        /// </summary>
        public DateTime sentdate { get; set; }

        /// <summary>
        /// Флаг архива
        /// </summary>
        public Boolean archived { get; set; }


        /// <summary>
        /// Отправлен договор по email
        /// </summary>
        public bool emails_sent { get; set; }

        /// <summary>
        /// Была напечатана копия контракта и отправлена по почте
        /// </summary>
        public bool hard_copy_sent { get; set; }

        /// <summary>
        /// Условия продажи подробнее
        /// </summary>
        public string destination_spec { get; set; }

        /// <summary>
        /// Условия оплаты
        /// </summary>
        public string payment_condition { get; set; }

        /// <summary>
        /// Количество дней на оплату
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> invoice_days { get; set; }

        /// <summary>
        /// Условия оплаты подробнее
        /// </summary>
        public string payment_condition_spec { get; set; }

        /// <summary>
        /// Объем продажи рассчитанный из включенных в договор спецификаций
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 3)]
        public System.Nullable<decimal> volume { get; set; }

        /// <summary>
        /// Уточненный объем продажи (по факту поставки)
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 3)]
        public System.Nullable<decimal> volume2 { get; set; }

        /// <summary>
        /// Оплачиваемый объем продажи
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 3)]
        public System.Nullable<decimal> volume3 { get; set; }

        /// <summary>
        /// Складской объем
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 3)]
        public System.Nullable<decimal> volume_stock { get; set; }

        /// <summary>
        /// Объем затребованной отгрузки без складских позиций
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 3)]
        public System.Nullable<decimal> volume_shipped { get; set; }

        /// <summary>
        /// Число кип (упаковок) в контракте
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> packs { get; set; }

        /// <summary>
        /// Оценочный линейный метраж договора
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 3)]
        public System.Nullable<decimal> meters { get; set; }

        /// <summary>
        /// Ключ Базиса поставки (Price Basis)
        /// </summary>
        public System.Nullable<int> price_basis_id { get; set; }

        /// <summary>
        /// Итоговая сумма 
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> total { get; set; }

        /// <summary>
        /// Ключ валюты
        /// </summary>
        public int currency_id { get; set; }

        /// <summary>
        /// Курс к нормальной валюте на момент вычислений
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 6)]
        public System.Nullable<decimal> rate { get; set; }

        /// <summary>
        /// Итоговая сумма нормализованная
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> total_norm { get; set; }

        /// <summary>
        /// Предполагаемая маржа в процентах
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> margin_anticipated_percentage { get; set; }

        /// <summary>
        /// Предполагаемая маржа в валюте контракта
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> margin_anticipated { get; set; }

        /// <summary>
        /// Предполагаемая маржа в нормальной валюте
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> margin_anticipated_norm { get; set; }

        /// <summary>
        /// Порт отгрузки
        /// </summary>
        public string port { get; set; }

        /// <summary>
        /// Агент покупателя (агентство откуда пришел заказ)
        /// </summary>
        public string agent { get; set; }

        /// <summary>
        /// Ссылка на Агента покупателя
        /// </summary>
        public System.Nullable<int> agent_id { get; set; }

        /// <summary>
        /// Вознаграждение агента
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> agent_commission { get; set; }

        /// <summary>
        /// Страна назначения (дублируется из Destination)
        /// </summary>
        public int country_id { get; set; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        public string comment { get; set; }

        /// <summary>
        /// Оригинал контракта подписан и получен
        /// </summary>
        public Boolean signed_copy_received { get; set; }

        /// <summary>
        /// Оригинал контракта со стороны прадавца подписан и получен
        /// </summary>
        public Boolean signed_copy_received_seller { get; set; }


        /// <summary>
        /// Row key. Unlike customer_id and currency_id, it is always set, because the type is
        /// non-nullable int.
        /// </summary>
        public int id { get; set; }
    }
}
