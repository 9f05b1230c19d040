/*
 * Chooses which contract row a product is bound to on the sales or purchase side, and explains why
 * an already bound row no longer fits. Candidate rows come from MatchingDeliveries, and
 * BestMatchingDelivery narrows them to one row through a fixed cascade of preferences applied with
 * MergeResults. When no preference settles it, the cascade falls back to open volume and then to
 * the earliest due date. Whether account_id_supplier is given decides the side: it is passed to
 * the matcher and becomes the purchase flag of the cascade. MismatchReason works apart from the
 * cascade: it loads the row already bound to the product and reports every criterion that row
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using QuabeRio.AppData;
using QuabeRio;
using System.Data.Entity;
using telvorio.Enums;

namespace telvorio.Classes
{
    public partial class ProductContractBinding
    {
        /// <summary>
        /// Convenience overload that discards the mismatch reason; its newDeliveryId is forwarded
        /// as the contract_delivery_id restriction.
        /// </summary>
        public static contract_row_filled FindBestMatchingDelivery(product p, bool compare_treatment = false, int? account_id_supplier = null, int? newDeliveryId = null, int? contract_goods_id = null)
        {
            string mismatchReason = null;
            return FindBestMatchingDelivery(p, compare_treatment, ref mismatchReason, account_id_supplier, newDeliveryId, contract_goods_id);
        }

        /// <summary>
        /// Collects candidate rows, then picks one, with purchase mode on exactly when a supplier
        /// account is given. Returns null when no candidate survives, or when a requested delivery
        /// or goods id is not among the candidates.
        /// </summary>
        public static contract_row_filled FindBestMatchingDelivery(product p, bool compare_treatment, ref string mismatchReason, int? account_id_supplier = null, int? contract_delivery_id = null, int? contract_goods_id = null)
        {
            var matched_deliveries = MatchingDeliveries(p, compare_treatment, ref mismatchReason, account_id_supplier );
            return BestMatchingDelivery(matched_deliveries, p, account_id_supplier.HasValue, contract_delivery_id, contract_goods_id);
        }

        /// <summary>
        /// Returns only the id of the chosen row, or null when no row is chosen.
        /// </summary>
        public static int? FindBestMatchingDeliveryID(product p, bool compare_treatment, int? account_id_supplier = null, int? contract_delivery_id = null, int? contract_goods_id = null)
        {
            var contractRow = FindBestMatchingDelivery(p, compare_treatment, account_id_supplier, contract_delivery_id, contract_goods_id);
            if (contractRow == null) return null;
            return contractRow.id;
        }

        public static void SetBestDeliveryID(product p)
        {
            // Products not tied to a contract are left unchanged.
            if (p.contract_id != null)
            {
                // Treatment is compared only once the product has an invoice.
                var delivery = FindBestMatchingDelivery(p, p.invoice_id != null);
                if (delivery != null)
                {
                    p.contract_delivery_id = delivery.id;
                    // The contract id is taken from the chosen row, so it follows the delivery.
                    p.contract_id = delivery.contract_id;
                }
                else
                {
                    // On no match the delivery id is cleared but the contract id is kept.
                    p.contract_delivery_id = null;
                }
            }
        }

        public static void CheckDeliveryPurchase(product p, int account_id_supplier, bool force)
        {

            // An existing purchase row is kept unless force is set. When it is recomputed,
            // treatment is always compared, and a failed match writes null over the old value.
            if (force || (p.purchase_contract_row_id == null))
                p.purchase_contract_row_id = FindBestMatchingDeliveryID(p, true, account_id_supplier);
        }

        /// <summary>
        /// Returns the candidate sales rows for a product: null when there is nothing to match or
        /// nothing matches, a single-element list when one row can be chosen, otherwise every
        /// matching row.
        /// </summary>
        public static List<contract_row_filled> SampleDeliveriesSales(product p)
        {
            // When none of these criteria is set, the product carries nothing to match on, so no
            // matching is attempted.
            if (string.IsNullOrEmpty(p.mark) && p.contract_id == null && p.species_id == 0 && p.height_sales == 0 && p.height_purchase == 0 && p.length == 0 && p.cert_id == null
                && p.grade_id == null && p.profile_id == null && p.treatment_id == null)
            {
                return null;
            }

            // gem alla rader som uppfyller specie, måttsvillkor och ev tjälbefraktning som lika viktiga uppdragsdelar
            var matched_deliveries = MatchingDeliveries(p, false);


            // The null-conditional makes the comparison false when there is no processing output,
            // so the filter runs only for a positive goods id.
            if (p.processing_output?.contract_goods_id > 0)
            {
                // om contract_goods_id är foudn i processing_output reducera till just dessa varor
                matched_deliveries = matched_deliveries.Where(m => m.contract_goods_id == p.processing_output.contract_goods_id).ToList();
            }

            if (matched_deliveries.Count == 0)
            {
                return null;
            }
            else if (matched_deliveries.Count == 1)
            {
                return matched_deliveries;
            }

            // sortera ut till att oavsett form så ska mark vara med i matchningen, antingen ska mark vara med i villkoren eller i forsningen eller så har de lika
            bool use_single_delivery = false;
            // With a contract set, either both sales height and width or a mark counts as specific
            // enough to reduce the list to one row.
            if (p.contract_id != null)
            {
                if ((p.height_sales > 0 && p.width_sales > 0) || !string.IsNullOrEmpty(p.mark))
                {
                    use_single_delivery = true;
                }
            }
            else
            {
                // lägg in kontraktid för all matchande rader i en lista
                List<int> contract_ids = matched_deliveries.Select(m => m.contract_id).Distinct().ToList();
                // Without a contract, a single row is picked only when all candidates share one
                // contract. For example, rows on contracts 5, 5 and 9 give two ids, so the whole
                // list is returned.
                if (contract_ids.Count == 1)
                {
                    // alla matchande rader på alla matchande kontrakt har samma kontraktid (det finns kanske bara ett kontrakt?)
                    use_single_delivery = true;
                }


            }
            if (use_single_delivery)
            {
                List<contract_row_filled> resultList = new List<contract_row_filled>();
                // purchase is false here, so the cascade prefers the product's current
                // contract_delivery_id. With a non-empty list and no id restrictions,
                // BestMatchingDelivery always returns a row.
                resultList.Add(BestMatchingDelivery(matched_deliveries, p, false));
                return resultList;
            }


            return matched_deliveries;
        }

        /// <summary>
        /// Returns the supplier's purchase row only when the choice is unambiguous: zero candidates
        /// give null, one gives that row, and several are accepted only if they all share a
        /// contract.
        /// </summary>
        public static contract_row_filled OnlyRowPurchase( product p, int account_id_supplier)
        {
            var matched_deliveries = MatchingDeliveries(p, true, account_id_supplier); 
            if (matched_deliveries.Count == 0)
            {
                return null;
            }
            else if (matched_deliveries.Count == 1)
            {
                return matched_deliveries[0];
            }
            else
            {
                if (matched_deliveries.Select(m => m.contract_id).Distinct().Count() == 1)
                {
                    // With several rows on one contract, the first row in the order returned by
                    // MatchingDeliveries is taken, with no further ranking.
                    return matched_deliveries[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Narrows a query to rows with the product's refinement; an empty refinement leaves the
        /// query unchanged.
        /// </summary>
        private static IQueryable<contract_row_filled> ApplyTreatmentRefinement(product product, IQueryable<contract_row_filled> result_base)
        {
            if (string.IsNullOrEmpty(product.treatment_refinement))
            {
                return result_base;
            }

            return result_base.Where(m => m.treatment_refinement == product.treatment_refinement);
        }

        /// <summary>
        /// List counterpart of the painted check: removes rows flagged not painted when the
        /// product's treatment counts as painted.
        /// </summary>
        private static List<contract_row_filled> FilterByPackTreatmentPainted(EntitiesDiligent db,
            List<contract_row_filled> matchedRows, int? productTreatmentId)
        {
            var noMatchedRowIsInWaitingForKilnResultState = !matchedRows.Any(m => m.treatment_paint_not_painted == true);
            var productTreatmentIdIsNull = !productTreatmentId.HasValue;

            // Nothing is removed when no row carries the not-painted flag, and without a treatment
            // id no decision can be made, so all rows are kept.
            if (noMatchedRowIsInWaitingForKilnResultState || productTreatmentIdIsNull)
            {
                return matchedRows;
            }

            var treatmentIsPainted = IsTreatmentPainted(db, productTreatmentId.Value);
            if (treatmentIsPainted)
            {
                return matchedRows.Where(m=> m.treatment_paint_not_painted != true).ToList();
            }

            return matchedRows;
        }

        private static bool IsTreatmentPainted(EntitiesDiligent db, int treatmentId)
        {
            // Loads the treatment together with its paint record in one query.
            var productTreatment = db.treatment.Include(m => m.treatment_paint)
                .FirstOrDefault(m => m.id == treatmentId);

            // Only a treatment that is found and whose treatmentPaint is marked NotPainted counts as not painted
            return !(productTreatment != null
                   && productTreatment.treatment_paint?.not_painted == true);
        }

        /// <summary>
        /// Overload for callers that do not need the mismatch reason text.
        /// </summary>
        private static List<contract_row_filled> MatchingDeliveries(product p, bool compare_treatment, int? account_id_supplier = null)
        {
            string mismatchReason = null;
            return MatchingDeliveries(p, compare_treatment, ref mismatchReason, account_id_supplier);
        }

        /// <summary>
        /// Checks the row already bound to the product against the product's current values. Each
        /// key names the failing input field, or is "null" for the wrong side, and each value is a
        /// translated label. An empty dictionary means either no mismatch or no bound row.
        /// </summary>
        public static Dictionary<string, string> MismatchReason(product p, bool compare_treatment = false,
            int? account_id_supplier = null)
        {
            using (EntitiesDiligent db = new EntitiesDiligent())
            {
                Dictionary<string, string> mismatchReasons = new Dictionary<string, string>();
                contract_row_filled cm;
                // Sales products are checked against contract_delivery_id, purchase products
                // against purchase_contract_row_id.
                if (account_id_supplier == null)// Försäljning
                {
                    cm = db.contract_row_filled.FirstOrDefault(m => m.id == p.contract_delivery_id);
                }
                else//Inköp
                {
                    cm = db.contract_row_filled.FirstOrDefault(m => m.id == p.purchase_contract_row_id);
                }

                if (cm == null)
                    return mismatchReasons;


                if (account_id_supplier == null)// Försäljning
                {
                    if (cm.purchase)
                        mismatchReasons.Add("null", Global.Label("Not Sales"));
                }
                else // Inköp
                {
                    // On the purchase side the row must be a purchase row and belong to the same
                    // supplier.
                    if (!cm.purchase || cm.account_id_supplier != account_id_supplier)
                        mismatchReasons.Add("null", Global.Label("Not Purchase/ Supplier"));
                }

                // Checked only when both sales sizes are set. The height must equal one of the
                // row's three heights and the width one of its three widths; failing either adds
                // the Sizes reason.
                if (p.width_sales != 0 && p.height_sales != 0 && (p.height_sales != cm.height && p.height_sales != cm.height2 && p.height_sales != cm.height3 || p.width_sales != cm.width && p.width_sales != cm.width2 && p.width_sales != cm.width3))
                    mismatchReasons.Add("inp_sizes_purchase", Global.Label("Sizes"));

                // Length fits when it equals the row length, or when the row has a minimum and
                // either length_mix_id is 7201 or the length lies in the inclusive range. For
                // example, with min 3000 and row length 5400, a product length of 4200 fits.
                if (p.length != 0 && !(cm.length_min != null && (p.length_mix_id == 7201 || p.length >= cm.length_min && p.length <= cm.length)) && cm.length != p.length)
                    mismatchReasons.Add("inp_length", Global.Label("Length"));

                // A species id of 0 means unset, so species is not checked.
                if (p.species_id != 0)
                {
                    //Kollkar om det finns kopplingar på packets species, detta åsidosätter det specifika arteställningarna 
                    var species_Bases = db.species_base_c.Where(m => m.species_id_pack == p.species_id).Select(m => m.species_id_contract).ToList();
                    // A mapping from the pack species to the row's species counts as a match even
                    // when the ids differ.
                    if (cm.species_id != p.species_id)
                        if (!species_Bases.Contains(cm.species_id.GetValueOrDefault()))
                            mismatchReasons.Add("inp_species", Global.Label("Species"));
                }

                // Grade is compared only when ZeroIsNull leaves the product's grade non-null and
                // the woody_match_grade_require setting is on.
                if (p.grade_id.ZeroIsNull() != null && Global.AppSetting("woody_match_grade_require") && p.grade_id != cm.grade_id)
                    mismatchReasons.Add("inp_grade", Global.Label("Grade"));

                
                // The effective treatment prefers the active treatment, entity first and then id,
                // over the plain treatment, entity first and then id.
                var treatmentId = p.treatment_active?.id
                                  ?? p.treatment_id_active
                                  ?? p.treatment?.id
                                  ?? p.treatment_id;


                // True only for an unsaved product (id 0) that has a mark, while the setting
                // requires marks for automatic binding. It relaxes the profile and cert checks and
                // adds a whole-token mark check further down.
                bool mark_and_profile_must_match_automatically = Shared.Settings.contract_binding_auto_requires_mark && p.id == 0 && !string.IsNullOrEmpty(p.mark);

                // The profile is skipped only when that flag is set and the product has no
                // profile; otherwise the two profile ids, null or not, must be equal.
                if (p.profile_id != null || !mark_and_profile_must_match_automatically)
                {
                    if (cm.profile_id != p.profile_id)
                        mismatchReasons.Add("inp_profile", Global.Label("Profile"));
                }

                // This can add inp_treatment, which is why the later treatment check tests for the
                // key first: Dictionary.Add throws on a duplicate key.
                FilterByPackTreatmentPainted(db, cm, treatmentId, mismatchReasons);

                FilterByRefinement(cm, p, mismatchReasons);


                // Compared against the effective treatment id, not against p.treatment_id.
                if (compare_treatment && cm.treatment_id != treatmentId && !mismatchReasons.ContainsKey("inp_treatment"))
                {
                    mismatchReasons.Add("inp_treatment", Global.Label("Treatment"));
                }

                // Mark and contract rules apply to the sales side only.
                if (account_id_supplier == null)
                {
                    if (p.contract_id == null)
                    {
                        if (string.IsNullOrEmpty(p.mark))
                        {
                            if (Shared.Settings.contract_binding_auto_requires_mark)
                            {
                                mismatchReasons.Add("inp_mark", Global.Label("Mark"));
                            }
                        }
                        else
                        {
                            if (Shared.Settings.contract_binding_auto_requires_mark)
                            {
                                // This test is a plain substring match, unlike the token match
                                // further down.
                                if (!cm.mark.Contains(p.mark))
                                    mismatchReasons.Add("inp_mark", Global.Label("Mark"));
                            }
                        }
                    }
                    else if (cm.contract_id != p.contract_id)
                    {
                        // When the product names a contract, the row must belong to it, and the
                        // mark is not checked in this branch.
                        mismatchReasons.Add("inp_contract", Global.Label("Contract"));
                    }
                }


                if (mark_and_profile_must_match_automatically)
                {
                    // Skipped when the sales branch already reported a mark, which keeps the key
                    // unique.
                    if (!mismatchReasons.ContainsKey("inp_mark"))
                    {
                        // Wrapping both sides in semicolons matches whole entries of the row's
                        // list, so a row mark "AB;CD" accepts "CD" but not "C".
                        if (!(";" + cm.mark + ";").Contains(";" + p.mark + ";"))
                            mismatchReasons.Add("inp_mark", Global.Label("Mark"));
                    }
                }


                // Cert is checked unless the row marks it optional, and under the automatic-mark
                // flag only when the product has a cert. The sales cert takes precedence over the
                // general one.
                if ((!mark_and_profile_must_match_automatically || p.cert_id != null) && !cm.cert_optional)
                if (!CertHelper.IsUsable((CertificationProviders?)(p.cert_id_sales ?? p.cert_id), (CertificationProviders?)cm.cert_id, p.pefc_percent_purchase, cm.pefc_percent))
                        mismatchReasons.Add("inp_cert", Global.Label("Cert"));


                return mismatchReasons;
            }
        }

        /// <summary>
        /// Reduces candidates to one row. The explicit delivery and goods ids filter strictly and
        /// can yield null. After that, each preference is a soft filter applied through
        /// MergeResults: a preference that matches nothing is ignored, and the cascade moves on.
        /// </summary>
        private static contract_row_filled BestMatchingDelivery(List<contract_row_filled> matched_deliveries, product p, bool purchase,
         int? contract_delivery_id = null, int? contract_goods_id = null)
        {
            if (contract_delivery_id != null)
            {
                matched_deliveries = matched_deliveries.Where(m => m.id == contract_delivery_id).ToList();
            }
            if (matched_deliveries.Count == 0)
            {
                return null;
            }
            else if (matched_deliveries.Count == 1)
            {
                // A single remaining candidate is returned before any preference is applied.
                return matched_deliveries[0];
            }

            if (contract_goods_id != null)
            {
                matched_deliveries = matched_deliveries.Where(m => m.contract_goods_id == contract_goods_id).ToList();
            }
            if (matched_deliveries.Count == 0)
            {
                return null;
            }
            else if (matched_deliveries.Count == 1)
            {
                return matched_deliveries[0];
            }

            // temp_result is reassigned at each step; MergeResults narrows matched_deliveries only
            // when a step keeps more than one row.
            List<contract_row_filled> temp_result = matched_deliveries;

            // Kolla om mark finns på något av kontrakten och använd det i så fall.
            if (!string.IsNullOrEmpty(p.mark))
            {
                // A case-insensitive whole-token mark match; Coalesce is applied to the row's mark
                // before it is lowercased.
                temp_result = matched_deliveries.Where(m => (";" + m.mark.Coalesce().ToLower() + ";").Contains(";" + p.mark.ToLower() + ";")).ToList();
                if (MergeResults(ref matched_deliveries, ref temp_result, out var n)) return n;
            }

            // The row currently bound on the chosen side is preferred, so an existing binding
            // stays stable while it still matches.
            if (purchase)
            {
                if (p.purchase_contract_row_id != null)
                {
                    temp_result = matched_deliveries.Where(m => m.id == p.purchase_contract_row_id).ToList();
                    if (MergeResults(ref matched_deliveries, ref temp_result, out var n)) return n;
                }
            }
            else
            {
                if (p.contract_delivery_id != null)
                {
                    temp_result = matched_deliveries.Where(m => m.id == p.contract_delivery_id).ToList();
                    if (MergeResults(ref matched_deliveries, ref temp_result, out var n)) return n;
                }
            }
            if (p.grade_id != null)
            {
                temp_result = matched_deliveries.Where(m => m.grade_id == p.grade_id).ToList();
                if (MergeResults(ref matched_deliveries, ref temp_result, out var n)) return n;
            }
            if (p.profile_id != null)
            {
                temp_result = matched_deliveries.Where(m => m.profile_id == p.profile_id).ToList();
                if (MergeResults(ref matched_deliveries, ref temp_result, out var n)) return n;
            }

            if (p.treatment_id != null)
            {
                temp_result = matched_deliveries.Where(m => m.treatment_id == p.treatment_id).ToList();
                if (MergeResults(ref matched_deliveries, ref temp_result, out var n)) return n;
            }

            // The article is tried first against the row's article_id, then against its
            // article_head_id.
            if (p.article_id != null)
            {
                temp_result = matched_deliveries.Where(m => m.article_id == p.article_id).ToList();
                if (MergeResults(ref matched_deliveries, ref temp_result, out var n)) return n;
                temp_result = matched_deliveries.Where(m => m.article_head_id == p.article_id).ToList();
                if (MergeResults(ref matched_deliveries, ref temp_result, out var n1)) return n1;
            }
            // Keeps rows with more than 0.5 volume still open; a row with volume 100 and
            // volume_done 99.6 leaves 0.4 and counts as full. The descending order here does not
            // decide the pick, because the final step reorders.
            temp_result = matched_deliveries
                .Where(m => m.volume_done + 0.5m < m.volume)
                .OrderByDescending(m => m.due).ThenByDescending(m => m.id)
                .ToList();

            if (MergeResults(ref matched_deliveries, ref temp_result, out var n2)) return n2;
            // The last resort is the earliest due date, with the lowest id on ties. The list is
            // non-empty at this point, so First does not throw.
            return matched_deliveries
                .OrderBy(m => m.due).ThenBy(m => m.id)
                .First();
        }

        /// <summary>
        /// Returns true with the single row when next_step has exactly one. Narrows previous_step
        /// to next_step when it has several, and leaves previous_step untouched when it is empty.
        /// next_step itself is never changed.
        /// </summary>
        private static bool MergeResults(ref List<contract_row_filled> previous_step, ref List<contract_row_filled> next_step, out contract_row_filled single)
        {
            var result = false;
            single = null;
            if (next_step.Count == 1)
            {
                single = next_step[0];
                result = true;
            }
            else if (next_step.Count > 0)
            {
                previous_step = next_step;
            }
            return result;
        }



        /// <summary>
        /// Keeps rows without a length restriction and rows whose semicolon list contains the exact
        /// length. For example, "3000;3300" keeps length 3300 and drops 3600. int.Parse throws on
        /// an entry that is not an integer.
        /// </summary>
        private static List<contract_row_filled> FilterByLengthRestriction(List<contract_row_filled> rows, int length)
        {
            List<contract_row_filled> resultList = new List<contract_row_filled>();
            foreach (var row in rows)
            {
                if (string.IsNullOrEmpty(row.length_restriction))
                {
                    resultList.Add(row);
                }
                else
                {
                    int[] lengthMatchList = row.length_restriction.Split(';').Select(int.Parse).ToArray();
                    if (lengthMatchList.Contains(length))
                    {
                        resultList.Add(row);
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Mismatch-reason counterpart of the painted filter: it reports a row flagged not painted
        /// when the product's treatment counts as painted.
        /// </summary>
        private static void FilterByPackTreatmentPainted(EntitiesDiligent db, contract_row_filled contractRow,
            int? treatmentId, Dictionary<string, string> mismatchReasons)
        {
            var isRowMarkedPainted = contractRow.treatment_paint_not_painted == true;
            var treatmentIsSet = treatmentId.HasValue;

            if (!isRowMarkedPainted || !treatmentIsSet)
            {
                return;
            }

            var treatmentIsPainted = IsTreatmentPainted(db, treatmentId.Value);
            if (treatmentIsPainted)
            {
                mismatchReasons.Add("inp_treatment", Global.Label("Pack can't be painted."));
            }
        }

        /// <summary>
        /// Reports a refinement mismatch only when the product has a refinement that differs from
        /// the row's. The non-short-circuit | only combines two flags that are already computed.
        /// </summary>
        private static void FilterByRefinement(contract_row_filled contractRow, product product, Dictionary<string, string> mismatchReasons)
        {
            var refinementIsEmpty = string.IsNullOrEmpty(product.treatment_refinement);
            var refinementIsTheSame = product.treatment_refinement == contractRow.treatment_refinement;

            if (refinementIsEmpty | refinementIsTheSame)
            {
                return;
            }

            mismatchReasons.Add("inp_treatment_refinement", Global.Label("Refinement"));
        }
    }
}
