using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>Работы вывода (и обработки)</summary>
    public class processing_work_s
    {
        /// <summary>
        /// The explicit parameterless constructor lets Entity Framework create instances when it
        /// materializes rows. Unlike product_group, this class has no collection navigation
        /// properties to initialize here.
        /// </summary>
        public processing_work_s()
        {
        }
        
        /// <summary>id</summary>
        [Required]
        public int id { get; set; }
        /// <summary>Время начала</summary>
        [Required]
        public System.DateTime start_time { get; set; }
        /// <summary>Время окончания</summary>
        [Required]
        public System.DateTime due_time { get; set; }
        /// <summary>Ячейка для работы</summary>
        [Required]
        public int processing_bench_id { get; set; }
        /// <summary>Архивная</summary>
        [Required]
        public bool archived { get; set; }
        /// <summary>Номер</summary>
        public Nullable<int> number { get; set; }
        /// <summary>
        /// This is nullable with no range attribute. Null values and duplicate values between rows
        /// are both accepted, so ordering code must decide where null sorts.
        /// </summary>
        public Nullable<int> sort_nr { get; set; }
        /// <summary>Статус плана</summary>
        public Nullable<int> work_status_id { get; set; }
        /// <summary>Комментарий</summary>
        public string comment { get; set; }
        /// <summary>Префикс номера</summary>
        [StringLength(100)]
        public string number_prefix { get; set; }
        /// <summary>Суффикс номера</summary>
        [StringLength(100)]
        public string number_suffix { get; set; }
        /// <summary>
        /// price_basis_id and price are both nullable, and no attribute ties them together. One can
        /// be null while the other holds a value, so callers must check each one separately.
        /// </summary>
        public Nullable<int> price_basis_id { get; set; }
        /// <summary>
        /// This is nullable, unlike the Required DateTime and bool fields. Null means no price is
        /// stored, not a price of zero.
        /// </summary>
        public Nullable<decimal> price { get; set; }
        /// <summary>Есть ли обезличенные продукты</summary>
        [Required]
        public bool has_unknown_pack { get; set; }
        /// <summary>Является ли план упаковочным (исключать при штамповке)</summary>
        [Required]
        public bool keep_pack { get; set; }
        /// <summary>Учитывать при расчете остатка</summary>
        [Required]
        public bool keep_number_base { get; set; }
        /// <summary>Показывать дату создания в оперативке</summary>
        [Required]
        public bool show_actual_creation_time { get; set; }
        /// <summary>
        /// [Required] on a non-nullable bool never fails validation. If the caller never sets the
        /// flag, it is stored as false.
        /// </summary>
        [Required]
        public bool do_not_match_contracts { get; set; }
        /// <summary>ID документа в 1С</summary>
        public Nullable<int> external_id { get; set; }
        /// <summary>
        /// This is nullable with no validation attribute, so null is allowed and no range is
        /// enforced.
        /// </summary>
        public Nullable<int> grade_id_rejected { get; set; }
        /// <summary>Фактические начало создания партии</summary>
        public Nullable<System.DateTime> actual_started_c { get; set; }
        /// <summary>Инструктаж</summary>
        public string instructions { get; set; }
        /// <summary>Внутренний компонент системы учёта QuabeRio: создавший запись пользователь</summary>
        [Required]
        public int wr_creator { get; set; }
        /// <summary>Внутренний компонент системы учёта QuabeRio: дата создания записи</summary>
        [Required]
        public System.DateTime wr_created { get; set; }
        /// <summary>Кратность материала</summary>
        public Nullable<decimal> multiplicity_material { get; set; }
        /// <summary>Контракт</summary>
        [Required]
        public int contract_id { get; set; }
        /// <summary>Вид обработки</summary>
        public Nullable<int> treatment_id { get; set; }
        /// <summary>Дата знакомства с инструктажем</summary>
        public Nullable<System.DateTime> instructions_understood { get; set; }
        /// <summary>Длительность в часах</summary>
        public Nullable<decimal> duration_hours { get; set; }
        /// <summary>Создание запасов</summary>
        [Required]
        public System.DateTime stock_make { get; set; }
        /// <summary>Использование запасов</summary>
        [Required]
        public System.DateTime stock_use { get; set; }
        /// <summary>Часовая ставка</summary>
        [Required]
        public bool hour_based { get; set; }
        /// <summary>Внутренний компонент системы учёта QuabeRio: дата последнего изменения записи</summary>
        [Required]
        public System.DateTime wr_modified { get; set; }
        /// <summary>Внутренний компонент системы учёта QuabeRio: изменивший запись пользователь</summary>
        [Required]
        public int wr_modifier { get; set; }
        /// <summary>ID закрывающего документа поступления (применимо для сырья, поступившего из лесопилки)</summary>
        public Nullable<int> booking_id { get; set; }
        /// <summary>Коментарий к хар. сырья поступающего к нам</summary>
        public string material_comment { get; set; }
        /// <summary>Цех запуска</summary>
        public Nullable<int> processing_work_group_id { get; set; }
        /// <summary>Партия сырья</summary>
        public Nullable<int> measurement_batch_id { get; set; }
        /// <summary>Изменение цены</summary>
        [Required]
        public bool price_change { get; set; }
        /// <summary>Номер счёта-фактуры</summary>
        [StringLength(100)]
        public string invoice_nr { get; set; }
        /// <summary>Номер накладной</summary>
        [StringLength(100)]
        public string waybill_nr { get; set; }
        /// <summary>Полный номер (префикс + номер + суффикс; вычисляемое поле)</summary>
        [StringLength(211)]
        public string number_full { get; set; }
    }
}
