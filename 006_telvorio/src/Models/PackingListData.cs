/*
 * Holds the per-row data of a packing list: PackingListData has the wood class and article titles,
 * and PrintablePack adds one printed row's values as filled by PackListData.SingleData.
 */
namespace telvorio.Models
{
    public class PackingListData
    {
        public string wood_class { get; set; }

        public string article_title { get; set; }
        public string secondary_article_title { get; set; }
        public string secondary_article_code { get; set; }
    }

    /// <summary>
    /// Display fields may be blanked by ShowFirstRow on repeated rows, while their *_grouping and
    /// *_pure partners keep the full value for grouping.
    /// </summary>
    public class PrintablePack : PackingListData
    {
        public int id {get; set;}

        public int sort_nr { get; set; }

        public string pefc_nr { get; set; }
        public string fsc_nr { get; set; }

        public bool has_pefc { get; set; }
        public bool has_fsc { get; set; }
        public bool has_fsc_main { get; set; }
        public bool has_fsc_cw { get; set; }

        public string pefc_nr_fixed { get; set; }
        public string fsc_nr_fixed { get; set; }
        public string fsc_nr_fixed_main { get; set; }
        public string fsc_nr_fixed_cw { get; set; }

        /// <summary>
        /// The same list-wide totals are repeated on every row.
        /// </summary>
        public decimal volume_total { get; set; }
        public decimal? volume_total_sec { get; set; }

        public int count_total { get; set; }

        public string mark { get; set; }
        public string mark_pure { get; set; }
        public string mark_or_article { get; set; }
        public string mark_grouping { get; set; }
        public string number { get; set; }
        /// <summary>
        /// 0 or 1, so summing it counts distinct package numbers rather than rows.
        /// </summary>
        public int number_countable { get; set; }

        public string cert { get; set; }
        public string cert_grouping { get; set; }
        public int? cert_id { get; set; }
        public decimal? pefc_s1 { get; set; }

        public string wood_class_full { get; set; }

        public string contract_row_number { get; set; }
        

        public string article_or_wood { get; set; }

        public string sizes { get; set; }
        public string sizes_sec { get; set; }
        public string sizes_sec_default { get; set; }
        public string sizes_grouping { get; set; }

        /// <summary>
        /// Null when the product has the mixed-length id; length_grouping and ppp_grouping always
        /// keep the number.
        /// </summary>
        public int? length { get; set; }
        public int length_grouping { get; set; }
        /// <summary>
        /// Length, sales height and sales width joined with underscores.
        /// </summary>
        public string length_sizes_grouping { get; set; }

        public int? ppp { get; set; }        
        public int ppp_grouping { get; set; }

        public decimal volume { get; set; }
        public decimal? volume_sec { get; set; }
        /// <summary>
        /// Set only in Sales_And_Purchase mode, to sizes_sec and volume_sec.
        /// </summary>
        public decimal? volume_sec_default { get; set; }

        public decimal meters { get; set; }
        public decimal meters_timber { get; set; }

        public decimal? square_meters { get; set; }
        public decimal? square_meters_sec { get; set; }

        /// <summary>
        /// Meters when Shared.Meters is on, otherwise volume.
        /// </summary>
        public decimal quantity { get; set; }
        public decimal quantity_sec { get; set; }

        public int grade { get; set; }
        public int profile { get; set; }
        public int species { get; set; }


        public string article { get; set; }
        public int article_id { get; set; }
        public string article_full { get; set; }
        public string article_main { get; set; }

        public string article_main_title { get; set; }
        public string article_title_specific { get; set; }

        public decimal? article_weight { get; set; }

        public string ean_piece { get; set; }
        public string ean_secondary { get; set; }

        public string minibundle { get; set; }
        public string buyers_ref { get; set; }
        public string order_nr { get; set; }
        public string description { get; set; }

        public string custom_unit { get; set; }

        public int? kd_percent { get; set; }

        public string group_header { get; set; }

        /// <summary>
        /// Zero-padded sort and group key, led by group_header.
        /// </summary>
        public string group_by_expression { get; set; }

        public string contract_goods_description { get; set; }

        public string treatment_refinement { get; set; }
    }
}
