/*
 * Builds CMR document rows for one invoice by grouping goods into totals keyed by intrastat code.
 * CMRData gets the packing data and invoice from Init and groups the printable packs and then the
 * invoice's load moves, each in its own CMRProductRows. Every group becomes one row that pairs its
 * count, weight and volume with the inherited spec_header fields. CMRProductRows adds up pack
 * count, volume and weight per key and flags weight or volume as incomplete when a source value is
 * null. With the cmr_print_group_by_intrastat setting off, every key is "", so each source
 * collapses into a single row.
 */
using telvorio.Classes;
using telvorio.Enums;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class CMRData : SpecificationPdfData
    {
        public CMRData(int invoiceID, int? givenShipmentID = null, PriceBasis? basis_set = null)
        {
            using (var db = new EntitiesB())
            {
                PackListData packListData;
                invoice invoice;

                // Init hands back the packing data and invoice through out parameters; row
                // building stays inside the same context because the grouping queries db.
                Init(db, invoiceID, out packListData, out invoice, givenShipmentID, basis_set);

                PopulateCMRRows(db, packListData, invoice);
            }

        }

        private void PopulateCMRRows(EntitiesB db, PackListData packListData, invoice invoice)
        {
            var productRows = new CMRProductRows(db, packListData.Printable);
            foreach (var productRow in productRows.product_rows)
            {
                Rows.Add(GetCMRRow(productRow, invoice, productRows.product_rows.Count == 1));
            }

            // Load moves are grouped apart from packs, so a pack group and a load-move group with
            // the same intrastat code still give two rows. Ordering by id fixes the order in which
            // moves are added to their groups.
            var loadMoves = db.load_move.Where(m => m.invoice_id == invoice.id).OrderBy(m => m.id).ToList();
            var loadMovesRows = new CMRProductRows(db, loadMoves);
            foreach (var productRow in loadMovesRows.product_rows)
            {
                Rows.Add(GetCMRRow(productRow, invoice, loadMovesRows.product_rows.Count == 1));
            }
        }

        private object GetCMRRow(CMRProductRow CMRProductRow, invoice invoice, bool onlyOneProductRow = false)
        {
            // When a list yields exactly one group, the invoice's weight replaces the summed
            // weight. The count is taken per list, so pack rows and load-move rows decide this
            // separately.
            var weight = onlyOneProductRow ? invoice.weight : CMRProductRow.weight_kg;
            // A null weight prints as an empty string rather than a zero.
            var weightKg = weight != null ? weight.Display(2) + " kg" : "";
            return new {
                //1
                spec_header.account_supplier_full,
                //2
                spec_header.customer_full,
                //3
                spec_header.account_to_full,
                //4
                spec_header.account_from_full,
                //5
                spec_header.documents_attached,
                //6
                spec_header.truck_number,
                //7
                spec_header.container_number,
                //8
                spec_header.destination_spec,
                //9
                CMRProductRow.pack_count,
                //10
                CMRProductRow.intrastat,
                //11
                weight = weightKg,
                //12
                volume = CMRProductRow.volume.Display(3) + " m³",
                //13
                CMRProductRow.goods_type
                };
        }
    }
    public class CMRProductRows
    {
        public List<CMRProductRow> product_rows = new List<CMRProductRow>();
        public CMRProductRows(EntitiesB db, List<PrintablePack> products) {
            // Keyed by intrastat code; the first item with a new key creates a row with zero count
            // and volume and a null weight.
            Dictionary<string, CMRProductRow> CMRProductRows = new Dictionary<string, CMRProductRow>();
            foreach (var product in products) {
                string intrastat = GetProductIntrastat(db, product);
                if (!CMRProductRows.ContainsKey(intrastat)) {
                    CMRProductRows.Add(intrastat, new CMRProductRow() { intrastat = intrastat });
                }
                CMRProductRow CMRProductRow;
                // The key was added just above if absent, so this lookup always finds a row.
                CMRProductRows.TryGetValue(intrastat, out CMRProductRow);
                AddProductToCMRRow(CMRProductRow, product);
            }
            AddCMRProductRowsToList(CMRProductRows);
        }

        public CMRProductRows(EntitiesB db, List<load_move> loadMoves)
        {
            Dictionary<string, CMRProductRow> CMRProductRows = new Dictionary<string, CMRProductRow>();
            foreach (var loadMove in loadMoves)
            {
                string intrastat = GetLoadMoveIntrastat(db, loadMove);
                if (!CMRProductRows.ContainsKey(intrastat))
                {
                    CMRProductRows.Add(intrastat, new CMRProductRow() { intrastat = intrastat });
                }
                CMRProductRow CMRProductRow;
                CMRProductRows.TryGetValue(intrastat, out CMRProductRow);
                AddLoadMoveToCMRRow(CMRProductRow, loadMove);
            }
            AddCMRProductRowsToList(CMRProductRows);
        }

        private void AddCMRProductRowsToList(Dictionary<string, CMRProductRow> CMRProductRows)
        {
            foreach (var item in CMRProductRows)
            {
                product_rows.Add(item.Value);
            }
        }

        /// <summary>
        /// Returns "" when grouping is off. Otherwise it takes the first code found in this order:
        /// the article's main record, its species' first wood, that species, the pack's own
        /// species' first wood, then that species. If none is found it falls back to "other".
        /// </summary>
        private string GetProductIntrastat(EntitiesB db, PrintablePack product)
        {
            if (!telvorio.Classes.Shared.Settings.cmr_print_group_by_intrastat)
            {
                return "";
            }

            var article = db.article.FirstOrDefault(m => m.id == product.article_id);
            var species = db.species.FirstOrDefault(m => m.id == product.species);
            return article?.main.intrastat ??
                article?.main.species?.wood.FirstOrDefault()?.intrastat ??
                article?.main.species?.intrastat ??
                species?.wood.FirstOrDefault()?.intrastat ??
                species?.intrastat ?? "other";
        }

        /// <summary>
        /// Same chain as for packs but without the pack-species fallback, since only the article id
        /// is used here.
        /// </summary>
        private string GetLoadMoveIntrastat(EntitiesB db, load_move loadMove)
        {
            if (!telvorio.Classes.Shared.Settings.cmr_print_group_by_intrastat)
            {
                return "";
            }

            var article = db.article.FirstOrDefault(m => m.id == loadMove.article_id);

            return article?.main.intrastat ??
                article?.main.species?.wood.FirstOrDefault()?.intrastat ??
                article?.main.species?.intrastat ?? "other";
        }

        private void AddProductToCMRRow(CMRProductRow CMRProductRow, PrintablePack product)
        {
            // item is overwritten on each add, so it ends up holding the last pack folded into the
            // group.
            CMRProductRow.item = product;
            CMRProductRow.pack_count++;
            CMRProductRow.volume += product.volume;
            if (product.article_weight != null)
            {
                // Weight stays null until the first known weight arrives; missing weights are
                // skipped but flagged. For example, weights 10, null and 5 give weight_kg 15 with
                // weight_incomplete true.
                CMRProductRow.weight_kg = CMRProductRow.weight_kg == null ? product.article_weight : CMRProductRow.weight_kg + product.article_weight;
            }
            else
            {
                CMRProductRow.weight_incomplete = true;
            }
        }

        private void AddLoadMoveToCMRRow(CMRProductRow CMRProductRow, load_move loadMove)
        {
            CMRProductRow.item = loadMove;
            CMRProductRow.pack_count++;
            // A null manual volume adds nothing to the total and marks the volume as incomplete
            // instead.
            var volume = loadMove.VolumeManual();
            if (volume != null)
            {
                CMRProductRow.volume += (decimal)volume;
            }
            else
            {
                CMRProductRow.volume_incomplete = true;
            }
            if (loadMove.weight != null)
            {
                CMRProductRow.weight_kg = CMRProductRow.weight_kg == null ? loadMove.weight : CMRProductRow.weight_kg + loadMove.weight;
            }
            else
            {
                CMRProductRow.weight_incomplete = true;
            }
        }
    }

    public class CMRProductRow
    {
        private bool? _weight_incomplete;
        private bool? _volume_incomplete;

        public string intrastat { get; set; }
        public int pack_count { get; set; }

        public decimal? weight_kg { get; set; }

        /// <summary>
        /// Starts at 0 and only ever grows by added volumes.
        /// </summary>
        public decimal volume { get; set; }

        /// <summary>
        /// The getter compares with true, so an unset or null flag reads as false and the property
        /// never returns null.
        /// </summary>
        public bool? weight_incomplete {
            get
            {
                return _weight_incomplete == true;
            }
            set { _weight_incomplete = value; }
        }

        public bool? volume_incomplete
        {
            get
            {
                return _volume_incomplete == true;
            }
            set { _volume_incomplete = value; }
        }

        /// <summary>
        /// Always "Timber" whatever the group holds.
        /// </summary>
        public string goods_type
        {
            get 
            {
                return "Timber";
            }
        }

        public object item { get; set; }
    }
}
