/*
 * Carries one fixed-cost row as plain properties: a required price, optional keys, and optional
 * minimum and maximum pairs for kd, height, width and length. This class does not check any of
 * these against each other.
 */
using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида nomenclature.Fixed_cost
    /// </summary>
    public class fixed_costGridViewModel
    {
        public int id { get; set; }

        /// <summary>
        /// price is the only non-nullable amount here and uses NumberRounding = 4, finer than the 2
        /// used for the size bounds.
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 4)]
        public decimal price { get; set; }

        public Nullable<DateTime> valid_from { get; set; }

        public Nullable<DateTime> valid_to { get; set; }

        public System.Nullable<int> grade_id { get; set; }

        public System.Nullable<int> species_id { get; set; }

        public System.Nullable<int> processing_partition_id { get; set; }

        /// <summary>
        /// kd_min and kd_max are nullable whole numbers, so either end of the range may be absent.
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> kd_min { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> kd_max { get; set; }

        /// <summary>
        /// Height and width bounds are decimals rounded to 2 places, while the length bounds below
        /// are ints rounded to 0.
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> height_min { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> height_max { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> width_min { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> width_max { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> length_min { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> length_max { get; set; }

        /// <summary>
        /// The three treatment keys and packaging_id are nullable, like the grade, species and
        /// partition keys above.
        /// </summary>
        public System.Nullable<int> treatment_paint_id { get; set; }

        public System.Nullable<int> treatment_impregnation_id { get; set; }

        public System.Nullable<int> treatment_shape_id { get; set; }

        public System.Nullable<int> packaging_id { get; set; }

        /// <summary>
        /// Цена действительна только если не указан входной материал
        /// </summary>
        public Boolean only_for_no_input { get; set; }

        /// <summary>
        /// Виртуальный порядковый номер для ранжирования при определении применимой надбавки 1 по номерам
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> sort_nr { get; set; }
    }
}
