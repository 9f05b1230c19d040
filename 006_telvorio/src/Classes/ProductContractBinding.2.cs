using System.Collections.Generic;
using System.Linq;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public partial class ProductContractBinding
    {
        /// <summary>
        /// The open contract rows the pack fits: rows of the right kind (sales, or purchase from the
        /// supplier) for which MismatchReason finds nothing. With no fit, mismatchReason lists what
        /// failed on the row that came closest.
        /// </summary>
        private static List<contract_row_filled> MatchingDeliveries(product p, bool compare_treatment, ref string mismatchReason, int? account_id_supplier = null)
        {
            List<contract_row_filled> candidates;
            using (var db = new EntitiesDiligent())
            {
                var species = db.species_base_c.Where(m => m.species_id_pack == p.species_id).Select(m => (int?)m.species_id_contract).ToList();
                species.Add(p.species_id);
                var q = db.contract_row_filled.Where(m => !m.archived && !m.finished && (p.species_id == 0 || species.Contains(m.species_id)));
                q = account_id_supplier == null
                    ? q.Where(m => m.sales && (p.contract_id == null || m.contract_id == p.contract_id))
                    : q.Where(m => m.purchase && m.account_id_supplier == account_id_supplier);
                candidates = q.ToList();
            }

            var matched = new List<contract_row_filled>();
            Dictionary<string, string> closest = null;
            var delivery_id = p.contract_delivery_id;
            var purchase_row_id = p.purchase_contract_row_id;
            try
            {
                foreach (var row in candidates)
                {
                    // MismatchReason checks the row the pack is bound to, so each candidate is bound in turn.
                    if (account_id_supplier == null) p.contract_delivery_id = row.id;
                    else p.purchase_contract_row_id = row.id;
                    var reasons = MismatchReason(p, compare_treatment, account_id_supplier);
                    if (reasons.Count == 0) matched.Add(row);
                    else if (closest == null || reasons.Count < closest.Count) closest = reasons;
                }
            }
            finally
            {
                p.contract_delivery_id = delivery_id;
                p.purchase_contract_row_id = purchase_row_id;
            }

            if (matched.Count == 0 && closest != null)
                mismatchReason = string.Join(", ", closest.Values);
            return matched;
        }
    }
}
