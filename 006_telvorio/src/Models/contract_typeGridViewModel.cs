using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида contract.Contract_type
    /// </summary>
    public class contract_typeGridViewModel
    {
        /// <summary>
        /// Key of the contract type.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Short name of the type. The printed heading is kept apart in title.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Название типа контракта для печати (например CONTRACT CONFIRMATION FOR BUYER)
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// Флаг архива
        /// </summary>
        public Boolean archived { get; set; }

        /// <summary>
        /// Стоковый контракт. Товары выбираются с Инвентаря
        /// </summary>
        public Boolean stock_sales { get; set; }

        /// <summary>
        /// Шапка контракта (3.1)
        /// </summary>
        public string header_clause { get; set; }

        /// <summary>
        /// Шапка контракта (3.1) = сторона покупателя
        /// </summary>
        public string header_clause_buyer { get; set; }

        /// <summary>
        /// Шапка контракта (3.1) = сторона продавца
        /// </summary>
        public string header_clause_supplier { get; set; }

        /// <summary>
        /// Шапка контракта (3.1) = для позиций с фиксированными объемами
        /// </summary>
        public string header_clause_fixed { get; set; }

        /// <summary>
        /// Фиксированные объемы
        /// </summary>
        public string header_clause_fixed_buyer { get; set; }

        /// <summary>
        /// Фиксированные объемы
        /// </summary>
        public string header_clause_fixed_supplier { get; set; }

        /// <summary>
        /// Первый пункт контракта (3.1) до спецификаций
        /// </summary>
        public string top_clause { get; set; }

        /// <summary>
        /// Первый пункт контракта (3.1) до спецификаций = сторона покупателя
        /// </summary>
        public string top_clause_buyer { get; set; }

        /// <summary>
        /// Первый пункт контракта (3.1) до спецификаций = сторона продавца
        /// </summary>
        public string top_clause_supplier { get; set; }

        /// <summary>
        /// Первый пункт контракта (3.1) до спецификаций = для позиций с фиксированными объемами
        /// </summary>
        public string top_clause_fixed { get; set; }

        /// <summary>
        /// Первый пункт контракта (3.1) до спецификаций
        /// </summary>
        public string top_clause_fixed_buyer { get; set; }

        /// <summary>
        /// Первый пункт контракта (3.1) до спецификаций
        /// </summary>
        public string top_clause_fixed_supplier { get; set; }

        /// <summary>
        /// Последние пункты контракта (3.1) после спецификаций
        /// </summary>
        public string bottom_clause { get; set; }

        /// <summary>
        /// Последние пункты контракта (3.1) после спецификаций = сторона покупателя
        /// </summary>
        public string bottom_clause_buyer { get; set; }

        /// <summary>
        /// Последние пункты контракта (3.1) после спецификаций = сторона продавца
        /// </summary>
        public string bottom_clause_supplier { get; set; }

        /// <summary>
        /// Последние пункты контракта (3.1) после спецификаций
        /// </summary>
        public string bottom_clause_fixed { get; set; }

        /// <summary>
        /// Последние пункты контракта (3.1) после спецификаций
        /// </summary>
        public string bottom_clause_fixed_buyer { get; set; }

        /// <summary>
        /// Последние пункты контракта (3.1) после спецификаций
        /// </summary>
        public string bottom_clause_fixed_supplier { get; set; }

        /// <summary>
        /// Подписи (хвост контракта)
        /// </summary>
        public string footer { get; set; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        public string comment { get; set; }
    }
}
