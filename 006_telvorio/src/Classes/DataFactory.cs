/*
 * Builds unsaved invoices, waybills, purchase waybills, contracts and bookings, filled from
 * Shared.Settings. Invoice fills its object in layers: first settings, then customer data through
 * InvoiceAccountData, then contract values, then the chosen invoice type. Each layer overwrites
 * what the one before it set. The database is only read here: the company's own account, the
 * invoice types and the next waybill number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Enums;
using telvorio.Models;

namespace telvorio.Classes
{
    /// <summary>
    /// New documents with the defaults of the company settings. Nothing is added to the context;
    /// the caller adds and saves.
    /// </summary>
    public static class DataFactory
    {
        /// <summary>
        /// Example of the layering for days: settings credit_term_default 30 and customer
        /// credit_term 14 give 14. If the contract also has invoice_days 7, the result is 7. A
        /// contract with null invoice_days keeps 14.
        /// </summary>
        public static invoice Invoice(EntitiesB db, account account = null, contract contract = null, DateTime? sentdate = null)
        {
            var settings = Shared.Settings;
            // If the company's own account is not found, our is null and the bank account and
            // currency fall back to 0.
            var our = db.account.Find(settings.account_id_our_company);
            // The sentdate keeps only the date part. Without an argument, it comes from
            // Global.NowLocal.
            var item = new invoice
            {
                sentdate = (sentdate ?? Global.NowLocal).Date,
                account_id_issuer = settings.account_id_our_company,
                account_id_from = settings.account_id_our_company,
                bank_account_id = our?.bank_account_id ?? 0,
                currency_id = our?.currency_id ?? 0,
                vat_id = settings.vat_id_default,
                days = settings.credit_term_default,
                price_basis_id = settings.price_basis_id_default,
                invoice_group_id = settings.invoice_group_id_default,
                print_group_id = settings.invoice_print_group_id_default,
                reference_inclusion_id = settings.invoice_reference_inclusion_id_default,
                print_row_per_product = settings.print_row_per_product_default,
                print_count_no_suffix = settings.print_count_no_suffix_default,
                print_customer = settings.invoice_and_spec_print_customer_default,
                print_fas_value = settings.invoice_print_fas_default,
                print_intrastat = settings.invoice_print_intrastat_default,
                print_agent = settings.invoice_print_agent_default,
                grade_to_row_name = settings.invoice_grade_to_row_name_default,
                treatment_to_row_name = settings.invoice_treatment_to_row_name_default,
                gen_include_mark = settings.invoice_gen_include_mark_default,
                invoice_group_desc = settings.invoice_group_desc_default,
                print_group_desc = settings.invoice_print_group_desc_default,
                print_goods_desc = settings.invoice_print_goods_desc_default,
            };
            // Runs after the settings defaults, so the customer's currency, days and export term
            // replace them.
            if (account != null) InvoiceAccountData(item, account);
            // Currency, rates, seller currency, agent and trader are copied straight from the
            // contract and replace earlier values even when the contract's value is null. The
            // fields written with ?? keep the earlier value when the contract has none.
            if (contract != null)
            {
                item.contract = contract;
                item.contract_id = contract.id;
                item.currency_id = contract.currency_id;
                item.rate = contract.rate;
                item.currency_id_seller = contract.currency_id_seller;
                item.rate_seller = contract.rate_seller;
                item.export_id = contract.export_id ?? item.export_id;
                item.payment_condition_id = contract.payment_condition_id ?? item.payment_condition_id;
                item.payment_condition_spec = contract.payment_condition_spec ?? item.payment_condition_spec;
                item.days = contract.invoice_days ?? item.days;
                item.price_basis_id = contract.price_basis_id ?? item.price_basis_id;
                item.account_id_to = contract.account_id_destination ?? item.account_id_to;
                item.account_id_agent = contract.account_id_agent;
                item.user_id_trader = contract.user_id_trader;
            }

            // The default type that matches the customer's VAT status wins over the other defaults.
            var no_vat = account?.no_vat ?? false;
            // Sorting order: default types first, then types whose no_vat equals the customer's,
            // then lowest id. Archived types are excluded. Example: A (default, no_vat false), B
            // (default, no_vat true), C (not default, no_vat true). A no_vat customer gets B, any
            // other customer gets A, and C is never chosen over a default type.
            var type = db.invoice_type.Where(m => !m.archived).OrderByDescending(m => m.default_type)
                .ThenByDescending(m => m.no_vat == no_vat).ThenBy(m => m.id).FirstOrDefault();
            // With no usable type, the invoice keeps no type, number prefix, suffix, description
            // or additional text.
            if (type != null)
            {
                item.invoice_type = type;
                item.invoice_type_id = type.id;
                item.number_prefix = type.invoice_prefix;
                item.number_suffix = type.invoice_suffix;
                item.description = type.description;
                item.additional = type.additional;
            }
            return item;
        }

        /// <summary>
        /// Copies the customer's defaults (as account.select_custom_data lists them) to the invoice.
        /// export_id stays 0 when the customer has no default export term.
        /// </summary>
        public static void InvoiceAccountData(invoice invoice, account customer)
        {
            // Payment condition, its spec and destination_spec are overwritten even with nulls,
            // while days and currency keep their current value when the customer has none.
            // Currency falls back in order: the customer's, then its country's default, then the
            // invoice's existing value.
            invoice.account = customer;
            invoice.account_id = customer.id;
            // With no separate destination account, goods are addressed to the customer itself.
            invoice.account_id_to = customer.account_id_destination ?? customer.id;
            // The 0 here is written over whatever export term the invoice had before.
            invoice.export_id = customer.export_id ?? 0;
            invoice.payment_condition_id = customer.payment_condition_id;
            invoice.payment_condition_spec = customer.payment_condition_spec;
            invoice.days = customer.credit_term ?? invoice.days;
            invoice.currency_id = customer.currency_id ?? customer.country?.default_currency_id ?? invoice.currency_id;
            invoice.destination_spec = customer.destination_spec;
        }

        /// <summary>
        /// number: when true the waybill gets the next free number; importers number it themselves.
        /// </summary>
        public static waybill Waybill(EntitiesB db, bool number = true)
        {
            var item = new waybill
            {
                sentdate = Global.NowLocal.Date,
                account_id_from = Shared.Settings.account_id_our_company,
                account_id_issuer = Shared.Settings.account_id_our_company,
            };
            // With number false, the number stays unset.
            if (number) item.number = waybill.NextNumber(db);
            return item;
        }

        /// <summary>
        /// The price basis comes from settings, or PriceBasis.Sizes1CubicMeter when settings has no
        /// default.
        /// </summary>
        public static purchase_waybill PurchaseWaybill(EntitiesB db)
        {
            return new purchase_waybill
            {
                sentdate = Global.NowLocal.Date,
                account_id_to = Shared.Settings.account_id_our_company,
                account_id_buyer = Shared.Settings.account_id_our_company,
                price_basis_id = Shared.Settings.price_basis_id_default ?? (int)PriceBasis.Sizes1CubicMeter,
            };
        }

        /// <summary>
        /// The currency is taken from the company's own account, or 0 if that account is not found.
        /// </summary>
        public static contract Contract(EntitiesB db)
        {
            var our = db.account.Find(Shared.Settings.account_id_our_company);
            return new contract
            {
                sentdate = Global.NowLocal.Date,
                currency_id = our?.currency_id ?? 0,
                price_basis_id = Shared.Settings.price_basis_id_default,
                invoice_days = Shared.Settings.credit_term_default,
            };
        }

        /// <summary>
        /// Copies only the print flags from settings. No date or accounts are set.
        /// </summary>
        public static booking Booking(EntitiesB db)
        {
            return new booking
            {
                print_row_per_product = Shared.Settings.print_row_per_product_default,
                print_count_no_suffix = Shared.Settings.print_count_no_suffix_default,
                print_volume_sales = Shared.Settings.booking_print_volume_sales_default,
                print_volume_purchase = Shared.Settings.booking_print_volume_purchase_default,
                print_group_by_id = Shared.Settings.booking_print_group_by_id_default,
            };
        }

        /// <summary>
        /// Forwards to QuantityBased.SubFormModel. The field name defaults to "loads".
        /// </summary>
        public static LoadRowsFormModel SubFormModel<T>(EntitiesB db, List<load_move> loads, LoadMoveType move_type, object viewbag, string name = "loads") where T : QuantityBased
        {
            return QuantityBased.SubFormModel(db, loads, move_type, viewbag, name);
        }
    }
}
