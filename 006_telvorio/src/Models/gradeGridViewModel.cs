using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида nomenclature.Grade
    /// </summary>
    public class gradeGridViewModel
    {
        /// <summary>
        /// Grade key.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Full grade name. short_name is the abbreviated form.
        /// </summary>
        public string name { get; set; }

        public string short_name { get; set; }

        public Boolean archived { get; set; }

        /// <summary>
        /// Marks the grade as the default value.
        /// </summary>
        public Boolean default_value { get; set; }

        /// <summary>
        /// Marks the grade as primary.
        /// </summary>
        public Boolean primary { get; set; }

        /// <summary>
        /// Free-text note.
        /// </summary>
        public string comment { get; set; }

        /// <summary>
        /// Бракованно
        /// </summary>
        public Boolean reject { get; set; }

        /// <summary>
        /// Чисто
        /// </summary>
        public Boolean clear { get; set; }

        /// <summary>
        /// Для Premium-grade – Ward for edging. (REG.651)
        /// </summary>
        public Boolean finger_jointed { get; set; }

        /// <summary>
        /// Для Premium-grade – Cut-ups or boards only for edging. (REG.650)
        /// </summary>
        public Boolean edge_glued { get; set; }

        /// <summary>
        /// Часть полученного сырья (4 маркировки)
        /// </summary>
        public string article_part { get; set; }

        /// <summary>
        /// Из дополнительных настроек (2) Указывает для сырья сорт данный постоянный номер
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> fixed_price { get; set; }
    }
}
