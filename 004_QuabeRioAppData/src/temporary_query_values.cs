/*
 * Groups three required dates, a required import-issue flag, several integration token and state
 * strings and some optional flags under one id. None of the strings has a Required or length
 * attribute, so each may be null or any length.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class temporary_query_values
    {
    
        [Required]
        public int id { get; set; }
        [Required]
        public System.DateTime stockdate { get; set; }
        [Required]
        public System.DateTime article_balance_date { get; set; }
        [Required]
        public System.DateTime roundwood_by_range_date { get; set; }
        [Required]
        public bool roundwood_import_issue { get; set; }
        public string xero_token { get; set; }
        public string xero_state { get; set; }
        public string xero_tenant_id { get; set; }
        public string prihandel_contract_state { get; set; }
        public string xero_export_issue { get; set; }
        public string visma_token { get; set; }
        public string fortnox_token { get; set; }
        /// <summary>
        /// Unlike roundwood_import_issue, this flag is nullable, so an unset value stays distinct
        /// from false.
        /// </summary>
        public Nullable<bool> article_missing_spec_issue { get; set; }
        public string processing_works_state { get; set; }
    }
}
