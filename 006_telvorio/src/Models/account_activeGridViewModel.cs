/*
 * One row of the active-accounts grid, with contract, stock, credit and invoice figures for each
 * account. The QuabeRioModel attributes set how many decimals each number is rounded to: none for
 * counts, three for volumes and two for money amounts. Every figure is nullable, so a row can have
 * no value in any of these columns, while archived is a plain bool.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio;

namespace telvorio.Models
{
    public class account_activeGridViewModel
    {
        public int id {get; set;}
        public string name {get; set;}
        
        public int? trader_id {get; set;}
        
        [QuabeRioModel(NumberRounding = 0)]
        public int? contracts {get; set;}
        
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume {get; set;}
        
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_stock_purchase {get; set;}
        
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_stock_sales {get; set;}
        
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? stock_value_purchase {get; set;}
        
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? stock_value_sales {get; set;}
        
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? credit_limit {get; set;}
        
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? credit_balance {get; set;}
        
        [QuabeRioModel(NumberRounding = 0)]
        public int? invoices_out {get; set;}
        
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? invoices_out_sum_vat {get; set;}
        
        [QuabeRioModel(NumberRounding = 0)]
        public int? invoices_overdue {get; set;}
        
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? invoices_overdue_sum_vat {get; set;}
        
        public bool? recent {get; set;}
        public bool archived {get; set;}
    }
}
