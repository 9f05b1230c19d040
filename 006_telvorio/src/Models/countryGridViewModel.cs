using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида nomenclature.Country
    /// </summary>
    public class countryGridViewModel
    {
        /// <summary>
        /// Country key. default_currency_id in this model is a nullable link to a currency key.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Display name. The two-letter code is kept separately in code.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// ISO 3166-1 alpha-2 код страны (Double letter country code)
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// Number to be used in ordering the country list
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public int sort { get; set; }

        /// <summary>
        /// Если страна закрыта для работы, ее необходимо сделать неактивной, для чего нужно, для того чтобы страна не отображалась в выпадающих списках, но существовала в БД, чтобы не нарушать связь.
        /// </summary>
        public Boolean archived { get; set; }

        /// <summary>
        /// Страны EU; отмечается только для европейских стран; в списке Country выводится также EU которая считается страной
        /// </summary>
        public Boolean EU { get; set; }

        /// <summary>
        /// Если он выставлен то цены будут по курсу валюты; то есть если он валюта является евро; то вся валюта в интерфейсе выводится по курсу евро; вычисляется относительно валюты по умолчанию
        /// </summary>
        public System.Nullable<int> default_currency_id { get; set; }
    }
}
