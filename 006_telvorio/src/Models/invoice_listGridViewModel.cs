using System;
using System.Linq;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида invoice.Invoice_list
    /// </summary>
    public class invoice_listGridViewModel
    {
        /// <summary>
        /// Ключ счета
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Номер счета
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public int number { get; set; }

        /// <summary>
        /// Полный номер счета для печати (автоматически вычисляемое поле)
        /// </summary>
        public string number_full { get; set; }

        /// <summary>
        /// Free-text column with no description, as in the contract grid models.
        /// </summary>
        public string action { get; set; }

        /// <summary>
        /// Дата создания счета
        /// </summary>
        public DateTime sentdate { get; set; }

        /// <summary>
        /// Дата оплаты, вычисляется с учетом payment_condition_id и spec_date
        /// </summary>
        public Nullable<DateTime> due { get; set; }

        /// <summary>
        /// Type of the invoice as text from code table
        /// </summary>
        public string invoice_type { get; set; }

        /// <summary>
        /// Дата оплаты фактическая (если указано, тогда счет считается оплаченным)
        /// </summary>
        public Nullable<DateTime> paid { get; set; }

        /// <summary>
        /// Ключ Типа счета
        /// </summary>
        public int invoice_type_id { get; set; }

        /// <summary>
        /// Количество дней на оплату; если поле указано вычисление между датами due и paid; значение показывается только если текущая дата превышает расчетный срок (дата создания + количество дней на оплату)
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> days_overdue { get; set; }

        /// <summary>
        /// Наименование компании, выставившей счет
        /// </summary>
        public string issuer { get; set; }

        /// <summary>
        /// Ключ клиента
        /// </summary>
        public int customer_id { get; set; }

        /// <summary>
        /// Наименование клиента, которому выставлен счет
        /// </summary>
        public string customer { get; set; }

        /// <summary>
        /// Ключ компании, выставившей счет
        /// </summary>
        public int issuer_id { get; set; }

        /// <summary>
        /// ID связанного счета
        /// </summary>
        public System.Nullable<int> linked_id { get; set; }

        /// <summary>
        /// Номер связанного счета
        /// </summary>
        public string linked_name { get; set; }

        /// <summary>
        /// Номер контракта (приложения)
        /// </summary>
        public string contract { get; set; }

        /// <summary>
        /// Имя трейдера
        /// </summary>
        public string trader { get; set; }

        /// <summary>
        /// Код страны назначения
        /// </summary>
        public string country { get; set; }

        /// <summary>
        /// Объем продажи рассчитанный из включенных в счет спецификаций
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
        /// Число кип (упаковок) в счете
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> packs { get; set; }

        /// <summary>
        /// Итоговая сумма 
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> total { get; set; }

        /// <summary>
        /// VAT сумма
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> vat { get; set; }

        /// <summary>
        /// Итоговая сумма +VAT
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> value_w_vat { get; set; }

        /// <summary>
        /// Тип валюты
        /// </summary>
        public string currency { get; set; }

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
        /// Nullable account key, listed next to export_id, which is non-nullable.
        /// </summary>
        public System.Nullable<int> account_id_to { get; set; }

        /// <summary>
        /// Компания на которую выставлен счет. (В настоящий момент, в случае не переобъявленной на покупателя кросс-компании это company_to из закупки)
        /// </summary>
        public int export_id { get; set; }

        /// <summary>
        /// Итого в нормализированной валюте
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> normal { get; set; }

        /// <summary>
        /// Итого VAT в нормализированной валюте
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> normal_vat { get; set; }

        /// <summary>
        /// Кредитный лимит. Рассчитывается вычитанием из кредитного лимита компании-клиента суммы счета. Если значение меньше нуля - значит лимит превышен
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> credit_limit { get; set; }

        /// <summary>
        /// Ключ базиса поставки (Price Basis)
        /// </summary>
        public System.Nullable<int> price_basis_id { get; set; }

        /// <summary>
        /// Дата спецификации = дата пересечения границы
        /// </summary>
        public Nullable<DateTime> spec_date { get; set; }

        /// <summary>
        /// Внутренняя поставка
        /// </summary>
        public System.Nullable<bool> intrast { get; set; }

        /// <summary>
        /// Флаг архива
        /// </summary>
        public Boolean archived { get; set; }

        /// <summary>
        /// Ключ Отгрузки
        /// </summary>
        public System.Nullable<int> shipment_id { get; set; }

        /// <summary>
        /// Номер отгрузки
        /// </summary>
        public string shipment { get; set; }

        /// <summary>
        /// Внешний номер, для встречного выставления счета
        /// </summary>
        public string external_number { get; set; }

        /// <summary>
        /// Сторона-поставщик (для внешних счетов)
        /// </summary>
        public string seller { get; set; }

        /// <summary>
        /// Счета поставщика
        /// </summary>
        public string seller_invoices { get; set; }

        /// <summary>
        /// Счета поставщика дата
        /// </summary>
        public Nullable<DateTime> seller_invoice_date { get; set; }

        /// <summary>
        /// Дата получения оплаты поставщиком
        /// </summary>
        public Nullable<DateTime> paid_seller { get; set; }

        /// <summary>
        /// Ключ Контракта (приложения)
        /// </summary>
        public System.Nullable<int> contract_id { get; set; }

        /// <summary>
        /// Ключ Трейдера
        /// </summary>
        public System.Nullable<int> trader_id { get; set; }

        /// <summary>
        /// Условия оплаты
        /// </summary>
        public string payment_condition { get; set; }

        /// <summary>
        /// Количество Дней на оплату (перекрывает payment_condition) , если не null
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> days { get; set; }

        /// <summary>
        /// Счет относится к однотипным товарам
        /// </summary>
        public Boolean non_timber { get; set; }

        /// <summary>
        /// Номер BL
        /// </summary>
        public string BL_nr { get; set; }

        /// <summary>
        /// Наименование (краткое описание правой стороны счета)
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// Краткое описание левой стороны счета (под заголовком)
        /// </summary>
        public string additional { get; set; }

        /// <summary>
        /// Комментарии к счету
        /// </summary>
        public string comment { get; set; }

        /// <summary>
        /// Оценочный линейный метраж всех спецификаций
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 3)]
        public System.Nullable<decimal> meters { get; set; }
    }
}
