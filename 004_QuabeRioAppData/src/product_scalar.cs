using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>Партии пиломатериалов на складе</summary>
    public class product_scalar
    {
        /// <summary>ID партии</summary>
        [Required]
        public int id { get; set; }
        /// <summary>Поштучный номер партии</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(15)]
        public string number1 { get; set; }
        /// <summary>Нажуб__н__н__ммер партии</summary>
        public Nullable<long> number2 { get; set; }
        /// <summary>Порода</summary>
        [Required]
        public int species_id { get; set; }
        /// <summary>Высота при закупке</summary>
        [Required]
        public decimal height_purchase { get; set; }
        /// <summary>Ширина при закупке</summary>
        [Required]
        public decimal width_purchase { get; set; }
        /// <summary>Высота</summary>
        [Required]
        public decimal height_sales { get; set; }
        /// <summary>Ширина</summary>
        [Required]
        public decimal width_sales { get; set; }
        /// <summary>Базовая цена при закупке</summary>
        public Nullable<decimal> base_price { get; set; }
        /// <summary>Текущая цена</summary>
        public Nullable<decimal> price { get; set; }
        /// <summary>Метка</summary>
        [StringLength(100)]
        public string mark { get; set; }
        /// <summary>Спецификация из контракта закупки</summary>
        public Nullable<int> purchase_contract_row_id { get; set; }
        /// <summary>Под брони</summary>
        [Required]
        public bool bron { get; set; }
        /// <summary>Договор продажи</summary>
        public Nullable<int> contract_id { get; set; }
        /// <summary>Договор из задания</summary>
        public Nullable<int> contract_delivery_id { get; set; }
        /// <summary>Товарная группа при закупке (при загрузке через макрос наследняется со спецификации)</summary>
        public Nullable<int> product_group_id { get; set; }
        /// <summary>ID вида обработки</summary>
        public Nullable<int> treatment_id { get; set; }
        /// <summary>Вид обработки: Камера доп. сушки - KD</summary>
        [Required]
        public bool kd { get; set; }
        /// <summary>Вид обработки: H5630</summary>
        [Required]
        public bool h5630 { get; set; }
        /// <summary>Вид обработки: Тан1+2</summary>
        [Required]
        public bool tanalith { get; set; }
        /// <summary>Вид обработки: Крезоль 2+5/1/5</summary>
        [Required]
        public bool creol { get; set; }
        /// <summary>Вид обработки: Выставка</summary>
        [StringLength(10)]
        public string other { get; set; }
        /// <summary>ID документа сертификации в PEFC</summary>
        public Nullable<int> cert_id { get; set; }
        /// <summary>Комментарий</summary>
        [StringLength(1000)]
        public string comment { get; set; }
        /// <summary>Накладная поставки</summary>
        public Nullable<int> purchase_waybill_id { get; set; }
        /// <summary>Счет складской</summary>
        [Required]
        public int account_id_stock { get; set; }
        /// <summary>Обезличенный продукт</summary>
        [Required]
        public bool fn { get; set; }
        /// <summary>Предыдущая цена по договору продажи</summary>
        public Nullable<decimal> price_previous_tr_c { get; set; }
        /// <summary>Вид обработки: Строгали</summary>
        [Required]
        public bool s4s { get; set; }
        /// <summary>Вид обработки: Прошли по пазу</summary>
        [Required]
        public bool grooved { get; set; }
        /// <summary>Вид обработки: Заточили</summary>
        [Required]
        public bool pointed { get; set; }
        /// <summary>Вид обработки: Покрыли маслом</summary>
        [Required]
        public bool brown { get; set; }
        /// <summary>Вид обработки: Сняли фаску</summary>
        [Required]
        public bool arris { get; set; }
        /// <summary>Вид обработки: Прошли по пазу на микрошипорезке</summary>
        [Required]
        public bool fe { get; set; }
        /// <summary>Вид обработки: Прошли через покрасочную линию</summary>
        [Required]
        public bool painted { get; set; }
        /// <summary>Вид обработки: Прошли через лак</summary>
        [Required]
        public bool clear { get; set; }
        /// <summary>ID поставки</summary>
        public Nullable<int> product_supply_id { get; set; }
        /// <summary>Списан</summary>
        [Required]
        public bool wrote_off { get; set; }
        /// <summary>Обработали (вывели с обработки) (вычисляемое поле)</summary>
        [Required]
        public bool done { get; set; }
        /// <summary>Не найден</summary>
        [Required]
        public bool misplaced_c { get; set; }
        /// <summary>Документ оплаты субподряда</summary>
        public Nullable<int> invoice_id { get; set; }
        /// <summary>Сорт</summary>
        public Nullable<int> grade_id { get; set; }
        /// <summary>Штучный номер партии 3</summary>
        [StringLength(10)]
        public string number3 { get; set; }
        /// <summary>Плановое задание, приостановившее партию</summary>
        public Nullable<int> processing_work_id_in { get; set; }
        /// <summary>Длина смеси</summary>
        public Nullable<int> length_mix_id { get; set; }
        /// <summary>Раздел погрузки</summary>
        public Nullable<int> processing_partition_id { get; set; }
        /// <summary>Плановое задание, запустившее партию</summary>
        public Nullable<int> processing_work_id_out { get; set; }
        /// <summary>Инвойс</summary>
        public Nullable<int> shipment_id { get; set; }
        /// <summary>Внутренний компонент системы учёта QuabeRio: дата создания записи</summary>
        [Required]
        public System.DateTime wr_created { get; set; }
        /// <summary>Цех, который закрыл партию</summary>
        public Nullable<int> hall_id_c { get; set; }
        /// <summary>Конфликт номера</summary>
        public Nullable<int> number_conflict { get; set; }
        /// <summary>Была ли партия хоть раз обработана</summary>
        [Required]
        public bool processed { get; set; }
        /// <summary>ID родительского продукта</summary>
        public Nullable<int> product_id_parent { get; set; }
        /// <summary>Процент в закупленной пилопродукции</summary>
        public Nullable<decimal> pefc_percent_purchase { get; set; }
        /// <summary>Все запчасти списаны</summary>
        public Nullable<System.DateTime> wrote_off_date_c { get; set; }
        /// <summary>Габариты существенно отличаются и ожидают сертификации</summary>
        [Required]
        public bool volume_changed { get; set; }
        /// <summary>не применяется для автообработки (вычисляемое поле)</summary>
        [Required]
        public bool delivery_mismatched { get; set; }
        /// <summary>игнорировать несовпадение метки (только для переноса метки из записанного продукта, будучи уже установленным в true, автоматически сбрасывается после закрытия транзакции единожды)</summary>
        [Required]
        public bool ignore_mark_mismatch { get; set; }
        /// <summary>Цена автоматически вычислена</summary>
        [Required]
        public bool price_autocalc { get; set; }
        /// <summary>Фактические дата и время создания партии</summary>
        public Nullable<System.DateTime> actual_creation { get; set; }
        /// <summary>Фактические дата и время окончания создания партии</summary>
        public Nullable<System.DateTime> actual_finished { get; set; }
        /// <summary>План вывода</summary>
        public Nullable<int> processing_output_id { get; set; }
        /// <summary>Фактически дата и время использования в производстве</summary>
        public Nullable<System.DateTime> actual_used { get; set; }
        /// <summary>Фактически дата и время, когда последний раз становилась свободной для других обработок</summary>
        public Nullable<System.DateTime> actual_processed { get; set; }
        /// <summary>Документ сертификации при продаже (при изменении документа сертификации изменяется только это поле и основной cert_id остается)</summary>
        public Nullable<int> cert_id_sales { get; set; }
        /// <summary>Внутренний компонент системы учёта QuabeRio: создавший запись пользователь</summary>
        [Required]
        public int wr_creator { get; set; }
        /// <summary>Продукт, из куска которого нарезали данный</summary>
        public Nullable<int> split_in_id { get; set; }
        /// <summary>Артикул</summary>
        public Nullable<int> article_id { get; set; }
        /// <summary>Базовая цена при закупке (без учета упаковки)</summary>
        public Nullable<decimal> base_price_orig { get; set; }
        /// <summary>Состояние объекта</summary>
        public Nullable<int> situation_id { get; set; }
        /// <summary>RFID-метка</summary>
        [StringLength(100)]
        public string rfid_tag { get; set; }
        /// <summary>Последняя изменённая в договоре по данному поставщику строка</summary>
        public Nullable<int> invoice_row_id { get; set; }
        /// <summary>Активная обработка (то есть выбранная покупателем, а не рецептом рекомендованная)</summary>
        public Nullable<int> treatment_id_active { get; set; }
        /// <summary>Последний печатный вид обработки пачки</summary>
        [StringLength(10)]
        public string treatment_refinement { get; set; }
        /// <summary>Стоимость обработки на момент запуска</summary>
        public Nullable<decimal> price_production { get; set; }
        /// <summary>Исходный оригинальный номер до всех переименований</summary>
        [StringLength(100)]
        public string number_original { get; set; }
        /// <summary>ID упаковки</summary>
        public Nullable<int> packaging_id { get; set; }
        /// <summary>Дата сверки с поставщиком</summary>
        public Nullable<System.DateTime> invoice_add_checked { get; set; }
        /// <summary>ID шага обработки, сделанной до закупки на лесопилке</summary>
        public Nullable<int> processing_step_id_made { get; set; }
        /// <summary>Дата включения в счет</summary>
        public Nullable<System.DateTime> invoice_add { get; set; }
        /// <summary>Внутренний компонент системы учёта QuabeRio: дата последнего изменения записи</summary>
        [Required]
        public System.DateTime wr_modified { get; set; }
        /// <summary>Внутренний компонент системы учёта QuabeRio: изменивший запись пользователь</summary>
        [Required]
        public int wr_modifier { get; set; }
        /// <summary>Широта (WGS-84)</summary>
        public Nullable<decimal> latitude { get; set; }
        /// <summary>Долгота (WGS-84)</summary>
        public Nullable<decimal> longitude { get; set; }
        /// <summary>ID шага обработки, сделанной после закупки на лесопилке</summary>
        public Nullable<int> processing_step_id_used { get; set; }
        /// <summary>Процент в продаваемой PEFC-пилопродукции</summary>
        public Nullable<decimal> pefc_percent_sales { get; set; }
        /// <summary>ID профилей</summary>
        public Nullable<int> profile_id { get; set; }
        /// <summary>ID клеев</summary>
        public Nullable<int> glue_id { get; set; }
        /// <summary>ID схем распила</summary>
        public Nullable<int> sawing_pattern_id { get; set; }
        /// <summary>Изменение базовой цены при закупке</summary>
        public Nullable<decimal> base_price_change { get; set; }
        /// <summary>
        /// These two sizes are nullable, unlike height_sales and width_sales, which are Required
        /// non-nullable decimals. Code that reads them must handle null, so null cannot stand for
        /// 0.
        /// </summary>
        public Nullable<decimal> height_undersize { get; set; }
        public Nullable<decimal> width_undersize { get; set; }
        /// <summary>
        /// Only the id is kept here, with no navigation property in this class. Any lookup of the
        /// referenced row has to be done separately.
        /// </summary>
        public Nullable<int> buffer_type_id { get; set; }
        /// <summary>Номер той части номера партии, которая не дублируется в заданиях, создавших эту партию (вычисляемое поле)</summary>
        [StringLength(47)]
        public string number { get; set; }
        /// <summary>Часть номера партии, которая может повторяться у других партий (вычисляемое поле)</summary>
        [StringLength(37)]
        public string number_base { get; set; }
        /// <summary>Номер партии, полученный по старой схеме номеров (вычисляемое поле)</summary>
        [StringLength(48)]
        public string number_legacy { get; set; }
        /// <summary>Объем поставки (м3) (вычисляемое поле)</summary>
        public Nullable<decimal> sales_purchase { get; set; }
        /// <summary>Цена при закупке за м3 с учетом упаковки (вычисляемое поле)</summary>
        public Nullable<decimal> pack_price { get; set; }
        /// <summary>Изменение цены в месте работы (вычисляемое поле)</summary>
        public Nullable<decimal> pack_price_change { get; set; }
        /// <summary>Стоимость упаковки предыдущей обработки в м3 (вычисляемое поле)</summary>
        public Nullable<decimal> pack_treatment_previous { get; set; }
        /// <summary>Стоимость суммарных обработок (вычисляемое поле)</summary>
        public Nullable<decimal> total_treatment_all { get; set; }
        /// <summary>Стоимость текущей упаковки в м3 (вычисляемое поле)</summary>
        public Nullable<decimal> pack_treatment_all { get; set; }
        /// <summary>Базовая цена при закупке упаковкой в м3 (вычисляемое поле)</summary>
        public Nullable<decimal> pack_base_price { get; set; }
        /// <summary>Базовая цена при закупке упаковкой в м3 (без учета груза в упаковке) (вычисляемое поле)</summary>
        public Nullable<decimal> pack_base_price_orig { get; set; }
        /// <summary>Стоимость м3 обработки на момент запуска с учетом упаковки (вычисляемое поле)</summary>
        public Nullable<decimal> pack_price_production { get; set; }
        /// <summary>Есть ли партия на складе (вычисляемое поле)</summary>
        [Required]
        public bool present { get; set; }
        /// <summary>Количество закупленной пилопродукции в куб. м. (вычисляемое поле)</summary>
        [Required]
        public decimal volume_purchase { get; set; }
        /// <summary>Объём пачки в кубических метрах (вычисляемое поле)</summary>
        [Required]
        public decimal volume { get; set; }
        /// <summary>Объём пачки в погонных метрах (вычисляемое поле)</summary>
        public Nullable<decimal> meters { get; set; }
        /// <summary>Длина бревна (вычисляемое поле)</summary>
        [Required]
        public int length { get; set; }
        /// <summary>Фиксированная длина бревна (вычисляемое поле)</summary>
        [Required]
        public int length_fixed { get; set; }
        /// <summary>Минимальная длина бревна (вычисляемое поле)</summary>
        [Required]
        public int length_min { get; set; }
        /// <summary>Максимальная длина бревна (вычисляемое поле)</summary>
        [Required]
        public int length_max { get; set; }
        /// <summary>Количество длин (для смесей) (вычисляемое поле)</summary>
        [Required]
        public int lengths { get; set; }
        /// <summary>Размер упаковки по ПП (вычисляемое поле)</summary>
        [Required]
        public int ppp { get; set; }
        /// <summary>Вид обработки: Камера доп. сушки - KD (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string kd_t { get; set; }
        /// <summary>Обработка: H5630 (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(3)]
        public string h5630_t { get; set; }
        /// <summary>Вид обработки: Танализированное (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string tanalith_t { get; set; }
        /// <summary>Обработка: Крезоль 2+5/1/5 (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string creol_t { get; set; }
        /// <summary>Вид обработки: Строгали (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(3)]
        public string s4s_t { get; set; }
        /// <summary>Вид обработки: Прошли по пазу (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string grooved_t { get; set; }
        /// <summary>Вид обработки: Заточили (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string pointed_t { get; set; }
        /// <summary>Вид обработки: Покрыли маслом (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string brown_t { get; set; }
        /// <summary>Вид обработки: Сняли фаску (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string arris_t { get; set; }
        /// <summary>Вид обработки: Прошли через микрошипорезку (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string fe_t { get; set; }
        /// <summary>Вид обработки: Прошли через покрасочную линию (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string painted_t { get; set; }
        /// <summary>Вид обработки: Прошли через лак (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(2)]
        public string clear_t { get; set; }
        /// <summary>Строка с размерами партии через пробел (вычисляемое поле)</summary>
        [StringLength(4000)]
        public string sizes_sales { get; set; }
        /// <summary>Строка с размерами поставки (закупки) через пробел (вычисляемое поле)</summary>
        [StringLength(4000)]
        public string sizes_purchase { get; set; }
        /// <summary>Строка с размерами поставки (закупки) через пробел с соответствием 20 знаков вычисляемое поле (вычисляемое поле)</summary>
        [StringLength(20)]
        public string sizes_purchase_padded { get; set; }
        /// <summary>Строка с размерами партии через пробел с соответствием 20 знаков (вычисляемое поле)</summary>
        [StringLength(20)]
        public string sizes_sales_padded { get; set; }
        /// <summary>Если true, то партия попадает в реализацию (вычисляемое поле)</summary>
        public bool? isok { get; set; }
        /// <summary>Вид обработки для печати в спецификации РН или РВ  (K, C, T, H, H56, S, R, O) (вычисляемое поле)</summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(8)]
        public string material_product { get; set; }
        /// <summary>Документ сертификации при продаже с учетом фиксированных сертификатов (вычисляемое поле)</summary>
        public Nullable<int> cert_id_sales_fixed { get; set; }
        /// <summary>Виды обработки: Танализированное, Строгали, Прошли по пазу, Заточили, Покрыли маслом, Сняли фаску, Прошли через микрошипорезку, Покрыли краской, Покрыли лаком, Выставка (вычисляемое поле)</summary>
        [StringLength(200)]
        public string all_t { get; set; }
        /// <summary>Виды обработки: Строгали, Прошли по пазу, Заточили, Покрыли маслом, Сняли фаску, Прошли через микрошипорезку, Покрыли краской, Покрыли лаком, Выставка (вычисляемое поле)</summary>
        [StringLength(200)]
        public string other_t { get; set; }
        /// <summary>
        /// [Required] on a non-nullable bool never fails validation, because the value is always
        /// true or false. A new instance starts as false, so an unset flag is saved as false, not
        /// rejected.
        /// </summary>
        [Required]
        public bool planed { get; set; }
    }
}
