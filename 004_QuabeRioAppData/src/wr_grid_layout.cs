/*
 * Stores a saved grid layout for a grid, with its owner, public and main flags and its columns
 * held as one string. It turns the internal grid name into a display title through a fixed lookup
 * table. wr_user is the linked user record.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class wr_grid_layout
    {
        /// <summary>
        /// Read-only display title; nothing is written back into gridname.
        /// </summary>
        public string GridNameDisplay
        {
            get
            {
                return GridNameMappings.Convert(gridname);
            }
        }

        [Required]
        public int id { get; set; }

        [StringLength(100)]
        public string name { get; set; }

        [Required]
        public int creator_id { get; set; }

        [Required]
        public bool is_public { get; set; }

        [StringLength(100)]
        public string gridname { get; set; }

        [Required]
        public bool main { get; set; }

        public string column_string { get; set; }

        public virtual wr_user wr_user { get; set; }
    }

    public class GridNameMappings
    {
        /// <summary>
        /// Exact, case-sensitive match on the internal grid name; for example, act_list becomes
        /// Inbound Specs (Acts) and account_active becomes Active Accounts. Any other name, and
        /// null, falls through to the default and comes back unchanged, so a grid without a case
        /// here shows its raw name.
        /// </summary>
        public static string Convert(string gridName)
        {
            switch (gridName)
            {
                case "processing_work_list":
                    return "Processing Works";
                case "contract_delivery_list_filled":
                    return "Marking Table";
                case "account_list":
                    return "Accounts";
                case "act_list":
                    return "Inbound Specs (Acts)";
                case "account_active":
                    return "Active Accounts";
                case "contract_list":
                    return "Contracts";
                case "contract_delivery_list":
                    return "Contract Deliveries";
                case "contract_goods_list":
                    return "Contract Goods";
                case "waybill_list":
                    return "Waybills";
                case "wr_grid_layout_list":
                    return "Grid Layouts";
                case "specification_list":
                    return "Outbound Specs";
                case "product_stock":
                    return "Stock";
                case "processing_bench":
                    return "Processing Benches";
                case "invoice_list":
                    return "Invoices";
                case "shipment_list":
                    return "Shipments";
                case "cert_in":
                    return "Certs In";
                case "cert_out":
                    return "Certs Out";
                case "development_issue":
                    return "Development Issues";
                case "email_channel":
                    return "Email Channels";
                case "external_connection":
                    return "Import Connections";
                case "treatment_planed":
                    return "Treatment Planed";
                case "treatment_profile":
                    return "Treatment Profile";
                case "wr_user":
                    return "Users";
                case "wr_user_profile":
                    return "User Profiles";
                case "article_customer":
                    return "Articles";
                default:
                    return gridName;
            }
        }
    }
}
