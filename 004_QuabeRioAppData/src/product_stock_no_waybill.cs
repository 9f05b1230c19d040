using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Остатки на дату без учета отгрузки.
    /// </summary>
    public class product_stock_no_waybill
    {
        /// <summary>
        /// Ид.
        /// </summary>
        [Required]
        public int id { get; set; }

        /// <summary>
        /// Номер.
        /// </summary>
        [StringLength(47)]
        public string number { get; set; }

        /// <summary>
        /// Номер старый.
        /// </summary>
        [StringLength(48)]
        public string number_legacy { get; set; }

        /// <summary>
        /// Ид. вида.
        /// </summary>
        [Required]
        public int species_id { get; set; }

        /// <summary>
        /// Вид.
        /// </summary>
        [StringLength(50)]
        public string species { get; set; }

        /// <summary>
        /// Ид. сорта.
        /// </summary>
        public int? grade_id { get; set; }

        /// <summary>
        /// Сорт.
        /// </summary>
        [StringLength(100)]
        public string grade { get; set; }

        /// <summary>
        /// Ид. склейки.
        /// </summary>
        public int? glue_id { get; set; }

        /// <summary>
        /// Ид. схемы распила.
        /// </summary>
        public int? sawing_pattern_id { get; set; }

        /// <summary>
        /// Ид. раздела обработки.
        /// </summary>
        public int? processing_partition_id { get; set; }

        /// <summary>
        /// Раздел обработки.
        /// </summary>
        [StringLength(100)]
        public string processing_partition { get; set; }

        /// <summary>
        /// Высота.
        /// </summary>
        [Required]
        public decimal height { get; set; }

        /// <summary>
        /// Ширина.
        /// </summary>
        [Required]
        public decimal width { get; set; }

        /// <summary>
        /// Высота заготовки.
        /// </summary>
        [Required]
        public decimal height_purchase { get; set; }

        /// <summary>
        /// Ширина заготовки.
        /// </summary>
        [Required]
        public decimal width_purchase { get; set; }

        /// <summary>
        /// Высота обзола.
        /// </summary>
        public decimal? height_undersize { get; set; }

        /// <summary>
        /// Ширина обзола.
        /// </summary>
        public decimal? width_undersize { get; set; }

        /// <summary>
        /// Длина.
        /// </summary>
        [Required]
        public int length { get; set; }

        /// <summary>
        /// Ид. разброска длин.
        /// </summary>
        public int? length_mix_id { get; set; }

        /// <summary>
        /// Разброска длин.
        /// </summary>
        [StringLength(100)]
        public string mix { get; set; }

        /// <summary>
        /// Количество длин.
        /// </summary>
        [Required]
        public int lengths { get; set; }

        /// <summary>
        /// Минимальная длина.
        /// </summary>
        public int? length_min { get; set; }

        /// <summary>
        /// Максимальная длина.
        /// </summary>
        public int? length_max { get; set; }

        /// <summary>
        /// Количество (в пиломатериалах).
        /// </summary>
        [Required]
        public int ppp { get; set; }

        /// <summary>
        /// Объем.
        /// </summary>
        [Required]
        public decimal volume { get; set; }

        /// <summary>
        /// Объем по заготовке.
        /// </summary>
        [Required]
        public decimal volume_purchase { get; set; }

        /// <summary>
        /// Клеймо.
        /// </summary>
        [StringLength(100)]
        public string mark { get; set; }

        /// <summary>
        /// Ид. собственника.
        /// </summary>
        public int? owner_id { get; set; }

        /// <summary>
        /// Собственник.
        /// </summary>
        [StringLength(100)]
        public string owner { get; set; }

        /// <summary>
        /// Наличие собственника (да или нет). Этот признак рассчитывается на основе поля "Ид. собственника": если не выбран собственник - значит "нет", иначе - "да".
        /// </summary>
        [Required]
        public bool own { get; set; }

        /// <summary>
        /// Ид. склада.
        /// </summary>
        [Required]
        public int stock_id { get; set; }

        /// <summary>
        /// Склад.
        /// </summary>
        [StringLength(100)]
        public string stock { get; set; }

        /// <summary>
        /// Ид. цеха.
        /// </summary>
        public int? hall_id { get; set; }

        /// <summary>
        /// Цех.
        /// </summary>
        [StringLength(100)]
        public string hall { get; set; }

        /// <summary>
        /// Ид. расположения.
        /// </summary>
        public int? location_id { get; set; }

        /// <summary>
        /// Не соответствие накладной.
        /// </summary>
        [Required]
        public bool delivery_mismatched { get; set; }

        /// <summary>
        /// Наличие в РФ.
        /// </summary>
        [Required]
        public bool present { get; set; }

        /// <summary>
        /// Использован.
        /// </summary>
        [Required]
        public bool done { get; set; }

        /// <summary>
        /// Комментарий.
        /// </summary>
        [StringLength(1000)]
        public string comment { get; set; }

        /// <summary>
        /// Ид. контракта.
        /// </summary>
        public int? contract_id { get; set; }

        /// <summary>
        /// Ид. контракта отгрузки.
        /// </summary>
        public int? contract_delivery_id { get; set; }

        /// <summary>
        /// Контракт.
        /// </summary>
        [StringLength(4000)]
        public string contract { get; set; }

        /// <summary>
        /// Контракт отгрузки.
        /// </summary>
        [StringLength(4000)]
        public string contract_delivery { get; set; }

        /// <summary>
        /// Nullable, so null is a third state separate from false. Code reading it has to handle
        /// true, false and null.
        /// </summary>
        public bool? isok { get; set; }

        /// <summary>
        /// Nullable, with no validation attribute. Null means no value was set, and any int passes,
        /// including zero and negative values.
        /// </summary>
        public int? row { get; set; }

        /// <summary>
        /// Nullable and unvalidated. It is an int, unlike the boolean delivery_mismatched and the
        /// string contract_delivery, so these members cannot stand in for one another.
        /// </summary>
        public int? delivery { get; set; }

        /// <summary>
        /// Ид. заказчика.
        /// </summary>
        public int? customer_id { get; set; }

        /// <summary>
        /// Заказчик.
        /// </summary>
        [StringLength(100)]
        public string customer { get; set; }

        /// <summary>
        /// Ид. группы изделия.
        /// </summary>
        public int? product_group_id { get; set; }

        /// <summary>
        /// Группа изделия.
        /// </summary>
        [StringLength(100)]
        public string product_group { get; set; }

        /// <summary>
        /// Ид. снабжения изделия.
        /// </summary>
        public int? product_supply_id { get; set; }

        /// <summary>
        /// Снабжение изделия.
        /// </summary>
        [StringLength(50)]
        public string product_supply { get; set; }

        /// <summary>
        /// Списан.
        /// </summary>
        [Required]
        public bool wrote_off { get; set; }

        /// <summary>
        /// KD.
        /// </summary>
        [Required]
        public bool kd { get; set; }

        /// <summary>
        /// H560/H563.
        /// </summary>
        [Required]
        public bool h5630 { get; set; }

        /// <summary>
        /// НТ56/НТ63.
        /// </summary>
        [Required]
        public bool ht5630 { get; set; }

        /// <summary>
        /// Tanalith.
        /// </summary>
        [Required]
        public bool tanalith { get; set; }

        /// <summary>
        /// Creol.
        /// </summary>
        [Required]
        public bool creol { get; set; }

        /// <summary>
        /// Другая обработка.
        /// </summary>
        [StringLength(210)]
        public string other { get; set; }

        /// <summary>
        /// Ид. сертификата.
        /// </summary>
        public int? cert_id { get; set; }

        /// <summary>
        /// Сертификат.
        /// </summary>
        [StringLength(4000)]
        public string cert { get; set; }

        /// <summary>
        /// Бронь (независимо от источника брони - выбери из отгрузки, добавь в отгрузку предварительно, выбери вручную из остатков и т.д.). Если произошла бронь, то признак в 1, если нет, то в 0 (по умолчанию и не обязательное).
        /// </summary>
        [Required]
        public bool bron { get; set; }

        /// <summary>
        /// Базовая цена с обработкой.
        /// </summary>
        public decimal? base_price { get; set; }

        /// <summary>
        /// Цена.
        /// </summary>
        public decimal? price { get; set; }

        /// <summary>
        /// Базовая цена без обработки.
        /// </summary>
        public decimal? net_base_price { get; set; }

        /// <summary>
        /// Базовая цена с обработкой.
        /// </summary>
        public decimal? pack_base_price { get; set; }

        /// <summary>
        /// Изменение базовой цены.
        /// </summary>
        public decimal? base_price_change { get; set; }

        /// <summary>
        /// Изменение цены.
        /// </summary>
        public decimal? pack_price_change { get; set; }

        /// <summary>
        /// Цена без обработки.
        /// </summary>
        public decimal? net_price { get; set; }

        /// <summary>
        /// Цена с обработкой (на упаковочном листе, во входящем платеже).
        /// </summary>
        public decimal? pack_price { get; set; }

        /// <summary>
        /// Предыдущее изменение цены обработки (только прибавляется). Изменение цены обработки происходит при вызове метод UpdateTreatmentPrice c передачей ПЦ обработки.
        /// </summary>
        public decimal? pack_treatment_previous { get; set; }

        /// <summary>
        /// Цена до изменения. Цена до установки текущей цены обработки.
        /// </summary>
        public decimal? price_previous_tr_c { get; set; }

        /// <summary>
        /// Суммарное изменение цены обработки.
        /// </summary>
        public decimal? pack_treatment_all { get; set; }

        /// <summary>
        /// Цена реализации (из контрактов) без обработки.
        /// </summary>
        public decimal? sales_price { get; set; }

        /// <summary>
        /// Цена реализации (из контрактов) с обработкой (равна цене с обработкой).
        /// </summary>
        public decimal? pack_sales_price { get; set; }

        /// <summary>
        /// Длинномер (признак из контракта).
        /// </summary>
        [Required]
        public bool contract_length_ranged { get; set; }

        /// <summary>
        /// Цена производителя обработки (устанавливается при входе и не изменяется в ведомостях).
        /// </summary>
        public decimal? pack_price_production { get; set; }

        /// <summary>
        /// Ид. пилорамы.
        /// </summary>
        public int? sawmill_id { get; set; }

        /// <summary>
        /// Пилорама.
        /// </summary>
        [StringLength(100)]
        public string sawmill { get; set; }

        /// <summary>
        /// Ид. контракта закупки.
        /// </summary>
        public int? purchase_contract_id { get; set; }

        /// <summary>
        /// Контракт закупки.
        /// </summary>
        [StringLength(4000)]
        public string purchase_contract { get; set; }

        /// <summary>
        /// Расходный документ.
        /// </summary>
        [StringLength(100)]
        public string purchase_invoice { get; set; }

        /// <summary>
        /// Дата прихода.
        /// </summary>
        public DateTime? in_date { get; set; }

        /// <summary>
        /// Дата прихода обработки на данную пачку.
        /// </summary>
        public DateTime? in_date_pack { get; set; }

        /// <summary>
        /// Документ прихода.
        /// </summary>
        [StringLength(4000)]
        public string in_doc { get; set; }

        /// <summary>
        /// Подробности.
        /// </summary>
        [StringLength(4000)]
        public string in_details { get; set; }

        /// <summary>
        /// Ид. акта.
        /// </summary>
        public int? act_id { get; set; }

        /// <summary>
        /// Ид. документа обработки расхода.
        /// </summary>
        public int? processing_work_id_out { get; set; }

        /// <summary>
        /// Рабочий центр прихода.
        /// </summary>
        [StringLength(100)]
        public string bench_made { get; set; }

        /// <summary>
        /// Ид. рабочего центра.
        /// </summary>
        public int? bench_made_id { get; set; }

        /// <summary>
        /// Ид. группы РЦ.
        /// </summary>
        public int? bench_group_id_made { get; set; }

        /// <summary>
        /// Ид. расположения.
        /// </summary>
        public int? location_made_id { get; set; }

        /// <summary>
        /// Обработка расхода.
        /// </summary>
        [Required]
        public bool processing_made { get; set; }

        /// <summary>
        /// Дата расхода.
        /// </summary>
        public DateTime? out_date { get; set; }

        /// <summary>
        /// Дата расхода обработки на данную пачку.
        /// </summary>
        public DateTime? out_date_pack { get; set; }

        /// <summary>
        /// Документ расхода.
        /// </summary>
        [StringLength(213)]
        public string out_doc { get; set; }

        /// <summary>
        /// Подробности.
        /// </summary>
        public string out_details { get; set; }

        /// <summary>
        /// Ид. счет-фактуры.
        /// </summary>
        public int? invoice_id { get; set; }

        /// <summary>
        /// Ид. документа обработки прихода.
        /// </summary>
        public int? processing_work_id_in { get; set; }

        /// <summary>
        /// Рабочий центр расхода.
        /// </summary>
        [StringLength(100)]
        public string bench_used { get; set; }

        /// <summary>
        /// Ид. рабочего центра.
        /// </summary>
        public int? bench_used_id { get; set; }

        /// <summary>
        /// Ид. группы РЦ.
        /// </summary>
        public int? bench_group_id_used { get; set; }

        /// <summary>
        /// Ид. расположения.
        /// </summary>
        public int? location_used_id { get; set; }

        /// <summary>
        /// Обработка прихода.
        /// </summary>
        [Required]
        public bool processing_used { get; set; }

        /// <summary>
        /// МП.
        /// </summary>
        [Required]
        public bool mp { get; set; }

        /// <summary>
        /// Ид. страны.
        /// </summary>
        public int? country_id { get; set; }

        /// <summary>
        /// Страна.
        /// </summary>
        [StringLength(50)]
        public string country { get; set; }

        /// <summary>
        /// Номер 1.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(15)]
        public string number1 { get; set; }

        /// <summary>
        /// Номер 2.
        /// </summary>
        public long? number2 { get; set; }

        /// <summary>
        /// Номер 3.
        /// </summary>
        [StringLength(10)]
        public string number3 { get; set; }

        /// <summary>
        /// Ид. отгрузки.
        /// </summary>
        public int? shipment_id { get; set; }

        /// <summary>
        /// Отгрузка.
        /// </summary>
        [StringLength(112)]
        public string shipment { get; set; }

        /// <summary>
        /// Погонные метры.
        /// </summary>
        public decimal? running_meters { get; set; }

        /// <summary>
        /// Клееный на ЗШ.
        /// </summary>
        [Required]
        public bool finger_jointed { get; set; }

        /// <summary>
        /// Клееный по кромке.
        /// </summary>
        [Required]
        public bool edge_glued { get; set; }

        /// <summary>
        /// Validation rejects text longer than 20 characters, and null passes. Any padding added
        /// before saving counts toward the 20.
        /// </summary>
        [StringLength(20)]
        public string sizes_purchase_padded { get; set; }

        /// <summary>
        /// Has the same 20-character limit as sizes_purchase_padded, so both padded size strings
        /// share one width bound.
        /// </summary>
        [StringLength(20)]
        public string sizes_sales_padded { get; set; }

        /// <summary>
        /// Holds up to 200 characters, and null is allowed.
        /// </summary>
        [StringLength(200)]
        public string processing_name { get; set; }

        /// <summary>
        /// Nullable, so null means no treatment reference. This class does nothing to keep it
        /// consistent with the boolean treatment flags such as kd, tanalith and creol.
        /// </summary>
        public int? treatment_id { get; set; }

        /// <summary>
        /// Nullable. Nothing here requires it to be set together with profile_group_id or the
        /// profile text.
        /// </summary>
        public int? profile_id { get; set; }

        /// <summary>
        /// Nullable, and it may be null even when profile_id has a value.
        /// </summary>
        public int? profile_group_id { get; set; }

        /// <summary>
        /// Holds up to 100 characters of text beside profile_id. Validation does not tie the two
        /// together.
        /// </summary>
        [StringLength(100)]
        public string profile { get; set; }

        /// <summary>
        /// Holds up to 100 characters of text beside profile_group_id. Validation does not tie the
        /// two together.
        /// </summary>
        [StringLength(100)]
        public string profile_group { get; set; }

        /// <summary>
        /// Строганный.
        /// </summary>
        [Required]
        public bool planed { get; set; }

        /// <summary>
        /// Nullable reference with no validation, so null and any int both pass.
        /// </summary>
        public int? treatment_paint_id { get; set; }

        /// <summary>
        /// Nullable. Nothing checks it against treatment_paint_id or the painted flag.
        /// </summary>
        public int? treatment_paint_group_id { get; set; }

        /// <summary>
        /// Nullable reference with no validation.
        /// </summary>
        public int? treatment_impregnation_id { get; set; }

        /// <summary>
        /// Nullable reference with no validation.
        /// </summary>
        public int? treatment_shape_id { get; set; }

        /// <summary>
        /// Окрашен.
        /// </summary>
        [Required]
        public bool painted { get; set; }

        /// <summary>
        /// Holds up to 100 characters, and null is allowed.
        /// </summary>
        [StringLength(100)]
        public string article_base { get; set; }

        /// <summary>
        /// Holds up to 100 characters, and null is allowed. It is not checked against article_base.
        /// </summary>
        [StringLength(100)]
        public string article_der { get; set; }

        /// <summary>
        /// Nullable reference with no validation.
        /// </summary>
        public int? article_type_id { get; set; }

        /// <summary>
        /// Nullable reference with no validation.
        /// </summary>
        public int? article_group_id { get; set; }

        /// <summary>
        /// Nullable. No range check, so zero and negative counts are not rejected here.
        /// </summary>
        public int? minibundle_total { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings set to true, so null fails validation but an empty
        /// string passes. The value is limited to 8 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(8)]
        public string material_product { get; set; }

        /// <summary>
        /// Дата фактического выполнения.
        /// </summary>
        public DateTime? actual_finished { get; set; }

        /// <summary>
        /// МП с обработкой и ФВ.
        /// </summary>
        [Required]
        public bool finished { get; set; }

        /// <summary>
        /// МП без брака.
        /// </summary>
        [Required]
        public bool clear { get; set; }

        /// <summary>
        /// Nullable int with no range attribute, so negative values or values above 100 are not
        /// rejected by this class.
        /// </summary>
        public int? humidity { get; set; }

        /// <summary>
        /// Строганный.
        /// </summary>
        [StringLength(10)]
        public string treatment_refinement { get; set; }

        /// <summary>
        /// Nullable reference with no validation.
        /// </summary>
        public int? packaging_id { get; set; }

        /// <summary>
        /// Holds up to 100 characters, wider than the 47 allowed for number and the 48 for
        /// number_legacy, so copying this value into either field can exceed their limits.
        /// </summary>
        [StringLength(100)]
        public string number_original { get; set; }

        /// <summary>
        /// Nullable, unlike running_meters_piece. Null means no area was set, which is different
        /// from zero.
        /// </summary>
        public decimal? square_meters { get; set; }

        /// <summary>
        /// Non-nullable, so Required can never fail here. An unset value is DateTime.MinValue, not
        /// null.
        /// </summary>
        [Required]
        public DateTime wr_modified { get; set; }

        /// <summary>
        /// Длина в кубике.
        /// </summary>
        [Required]
        public int length_piece { get; set; }

        /// <summary>
        /// Количество (в пиломатериалах) в кубике.
        /// </summary>
        [Required]
        public int ppp_piece { get; set; }

        /// <summary>
        /// Объем в кубике.
        /// </summary>
        [Required]
        public decimal volume_piece { get; set; }

        /// <summary>
        /// Required on a non-nullable decimal never fails, because an unset value is 0. This
        /// differs from the nullable running_meters, which can be null.
        /// </summary>
        [Required]
        public decimal running_meters_piece { get; set; }

        /// <summary>
        /// Ид. фильтра.
        /// </summary>
        [Required]
        public int filter_id { get; set; }

        /// <summary>
        /// Ид. связанного авторя.
        /// </summary>
        public int? related_id { get; set; }
    }
}
