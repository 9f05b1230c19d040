/*
 * Builds the rows for a contract status PDF for one account from the contract goods report view.
 * It loads the account to set the print language, then filters the view to one contract, or to the
 * non-archived records when no contract is given. It sorts the rows by contract and then by size.
 * A first pass collects each contract's from and to dates for the header. A second pass picks one
 * of three size sets for each row and adds an anonymous row object that carries both the line data
 * and the header fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using telvorio.Classes;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class ContractStatusPdfData : PdfDataHelper
    {
        /// <summary>
        /// Loaded from the id passed to the constructor; its name and report notes are copied into
        /// every row's header fields.
        /// </summary>
        public account Customer { get; private set; }

        /// <summary>
        /// id is the account id, sizes chooses size set 1, 2 or 3, and a contract_id of 0 means all
        /// of the account's contracts.
        /// </summary>
        public ContractStatusPdfData(int id, int sizes, int contract_id)
        {
            using (EntitiesB db = new EntitiesB())
            {
                Customer = db.account.Find(id);
                SetLanguage(Customer.LanguageAuto());
                // Rows are read without change tracking, and the query stays composable until the
                // ToList below.
                var P = db.contract_goods_report_w_shipments.AsNoTracking().AsQueryable();

                // A specific contract is listed together with its archived lines; archived records
                // are dropped only when all contracts are listed.
                if (contract_id != 0)
                    P = P.Where(m => m.contract_id == contract_id);

                    //no archived records in list
                else P = P.Where(m => !m.archived);

                

                // Sorting by contract first keeps each contract's lines together; within a
                // contract they follow size, then row number, then shipment date.
                var data = P.Where(m => m.account_id == id)
                    .OrderBy(m => m.contract_id)
                    .ThenBy(m => m.height)
                    .ThenBy(m => m.width)
                    .ThenBy(m => m.length)
                    .ThenBy(m => m.length_min)
                    .ThenBy(m => m.row_number)
                    .ThenBy(m => m.shipment_date).ToList();

                // The first row of a contract seeds both maps. A later row with a from_date
                // replaces the stored value when that value is null or later, and to_date works
                // the same way but keeps the later date. For example, rows of contract 7 with from
                // dates D2 and then an earlier D1 leave D1 in map_from.
                Dictionary<int, DateTime?> map_from = new Dictionary<int, DateTime?>();
                Dictionary<int, DateTime?> map_to = new Dictionary<int, DateTime?>();
                foreach (var m in data)
                {
                    DateTime? add;

                    if (m.from_date != null && map_from.TryGetValue(m.contract_id, out add))
                    {
                        if (add == null || m.from_date < add)
                        {
                            map_from[m.contract_id] = m.from_date;
                        }
                    }
                    else { map_from[m.contract_id] = m.from_date; }

                    if (m.to_date != null && map_to.TryGetValue(m.contract_id, out add))
                    {
                        if (add == null || m.to_date > add)
                        {
                            map_to[m.contract_id] = m.to_date;
                        }
                    }
                    else { map_to[m.contract_id] = m.to_date;}
                }


                // Every row's contract_id was seeded in both maps by the loop above, so the header
                // lookups by indexer below find an entry.
                foreach (var row in data)
                {
                    decimal? height, width, volume;

                    decimal volume_shipped, volume_balance, volume_stock;

                    // Set 1 reads the plain columns and sets 2 and 3 read the columns suffixed 2
                    // and 3. The shipped, balance and stock volumes are coalesced to non-nullable
                    // decimals, while height, width and volume stay nullable.
                    switch (sizes)
                    {
                        case 1:
                            height = row.height;
                            width = row.width;
                            volume = row.volume;
                            volume_shipped = row.volume_shipped.Coalesce();
                            volume_balance = row.volume_balance.Coalesce();
                            volume_stock = row.volume_stock.Coalesce();
                            break;

                        case 2:
                            height = row.height2;
                            width = row.width2;
                            volume = row.volume2;
                            volume_shipped = row.volume2_shipped.Coalesce();
                            volume_balance = row.volume2_balance.Coalesce();
                            volume_stock = row.volume2_stock.Coalesce();
                            break;

                        case 3:
                            height = row.height3;
                            width = row.width3;
                            volume = row.volume3;
                            volume_shipped = row.volume3_shipped.Coalesce();
                            volume_balance = row.volume3_balance.Coalesce();
                            volume_stock = row.volume3_stock.Coalesce();
                            break;

                        // Any other value throws on the first row; when the query matches no rows,
                        // nothing is checked and Rows stays unchanged.
                        default:
                            throw new Exception("Sizes selection must be a number between 1 and 3");
                    }

                    // Each row repeats the header values (account name, printing user, print time,
                    // notes and the contract's date range). invoice_volume is passed through for
                    // size set 1. Otherwise it is multiplied by height3 × width3 and divided by
                    // the first set's height × width, for example 10 × 40 / 50 = 8.
                    Rows.Add(new
                    {
                        id = row.id,
                        contract_id = row.contract_id,
                        contract = row.contract,
                        row_number = row.row_number,

                        height = height,
                        width = width,
                        size_string = Common.GetProductSizes(Culture, height, width),
                        length_min = row.length_min,
                        length = row.length,
                        volume = volume,
                        treatment = row.treatment,

                        cert = row.cert,
                        treatment_cert = Base.Merge(row.treatment, row.cert),

                        invoices = row.invoices,

                        status_to_customer = row.status_to_customer,
                        account_id = row.account_id,

                        volume_shipped = volume_shipped,
                        volume_balance = volume_balance,
                        volume_stock = volume_stock,

                        from_date = row.from_date,
                        from_date_header = map_from[row.contract_id],

                        to_date = row.to_date,
                        to_date_header = map_to[row.contract_id],

                        invoice = row.invoice,
                        invoice_volume = sizes == 1 /*comes from invoice_rows table don't convert*/ ? row.invoice_volume : row.invoice_volume * (row.height3 * row.width3) / (row.height * row.width),

                        ship = row.ship,
                        shipment_date = row.shipment_date,

                        //to header
                        account_name = Customer.name_print,
                        user_name = Access.User.fullname,
                        print_date = Global.NowLocal,
                        notes = Customer.contracts_report_notes
                    });
                }
            }
        }
    }
}
