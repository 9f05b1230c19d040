using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида nomenclature.Currency
    /// </summary>
    public class currencyGridViewModel
    {
        /// <summary>
        /// Currency key. name holds either the ISO code or an internal code with an inv_ or pay_
        /// prefix.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Currency code (ISO 4217) либо используется для внутреннего пользования код. (В случае invoice - с начало inv_; payment - с начало pay_; затем остальное)
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Курс к USD
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 6)]
        public System.Nullable<decimal> rate { get; set; }

        /// <summary>
        /// Полное название
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// Флаг архива
        /// </summary>
        public Boolean archived { get; set; }

        /// <summary>
        /// Универсальный компьютерный знак валюты (для UNICODE)
        /// </summary>
        public string symbol { get; set; }

        /// <summary>
        /// Валюта не имеет деления на доли (центы); явление встречающиеся для активно приватизированных стран южной (латинской) Америки; например Argentine Peso (ARS $; –;) Belarusian Ruble (BYN Br)..
        /// </summary>
        public Boolean no_cents { get; set; }
    }
}
