/*
 * Bulk-edit actions for stock products, each taking a set of product ids and one new value. Each
 * action loads the matching products, and most first check that their processing-work periods are
 * open. They change one field per product and queue a product_log row through AddToLog, then
 * persist everything with Global.EFSave and, except for Reserve, refresh the cached stock view.
 * The contract, delivery and cert edits also rebind products to contract deliveries through
 * ProductContractBinding. Responses are "Success", a count message, a numeric return code, or a
 * partial view listing products left without a delivery.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class StockController : DbController
    {
        /// <summary>
        /// Moves products to a different out work. Only products that already have an out work are
        /// touched; ones with a null processing_work_id_out are filtered out and left unchanged.
        /// Both the out and in periods must be open.
        /// </summary>
        public virtual ActionResult update_work_out(int[] ids, int new_value)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkOutPeriodOpen(Db, selectedProducts);
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);

            processing_work newWorkOut = null;
            // First throws when no work has the requested id, so an unknown id stops the action
            // before any product is modified.
            processing_work newWorkOut_full = Db.processing_work.First(m => m.id == new_value);
            foreach (var p in selectedProducts.Where(m => m.processing_work_id_out != null))
            {
                // The current out work is read untracked before the id is overwritten, because its
                // number and id are needed for the log entry.
                newWorkOut = Db.processing_work.AsNoTracking().FirstOrDefault(m => m.id == p.processing_work_id_out);
                p.processing_work_id_out = new_value;
                // When Shared.Steps is set, the made step is cleared; otherwise it becomes the
                // last step of the new work, or null if that work has no steps.
                p.processing_step_id_made = Shared.Steps ? null : newWorkOut_full.processing_step.LastOrDefault()?.id;

                // The hall is moved to the new work's bench only for products with no movements
                // and no waybill rows; any other product keeps its hall.
                if (p.product_movement.Count == 0 && p.waybill_row.Count == 0)
                    ProductCalculations.HallChange(Db, p, (int?) newWorkOut_full.processing_bench_id, true);
                AddToLog(Db, "Work out changed", p.id, newWorkOut.number_full, newWorkOut_full.number_full, "processing_work_id_out", "StockController", "update_work_out", newWorkOut.id, newWorkOut_full.id);
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            return Content("Success");
        }

        public virtual ActionResult update_mark(int[] ids, string new_value)
        {
            // A blank or whitespace-only value clears the mark instead of storing spaces.
            if (String.IsNullOrWhiteSpace(new_value)) new_value = null;

            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);
            foreach (var product in selectedProducts)
            {
                // Logged before the assignment so the previous mark is still available as the
                // before-value.
                AddToLog(Db, "Mark changed", product.id, product.mark, new_value, "mark", "StockController", "update_mark");
                product.mark = new_value;
                // The mismatch-ignore flag is reset on every mark change, including when the mark
                // is cleared.
                product.ignore_mark_mismatch = false;
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            return Content("Success");
        }

        public virtual ActionResult update_hall(int[] ids, int? new_value)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);
            int changeErrorCnt = 0;
            foreach (var product in selectedProducts)
            {
                // HallChange returns false for products it does not move. Those are only counted,
                // and the remaining products are still saved.
                var changeResult = ProductCalculations.HallChange(Db, product, new_value, true);
                if (!changeResult) changeErrorCnt++;
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            // For example, if 3 of 10 products are skipped, the response is the localized skip
            // message with 3 filled in rather than "Success".
            return Content(changeErrorCnt == 0 ? "Success" : String.Format(Global.Lb("Hall change skipped for {0} packs in different location."), changeErrorCnt.Display()));
        }

        /// <summary>
        /// Only adds the log row to the context and never saves. The calling action's EFSave
        /// persists it together with the product change. log_record_type gets a "group_update_"
        /// prefix while value_description keeps the bare type, so "grade" is stored as
        /// "group_update_grade".
        /// </summary>
        private static void AddToLog(EntitiesB db, string desc, int product_id, string value_before, string value_after, string log_type, string class_name, string method_name, int? value_id_before = null, int? value_id_after = null)
        {
            db.product_log.Add(new product_log
            {
                class_name = class_name,
                method_name = method_name,
                product_id = product_id,
                log_record_type = "group_update_" + log_type,
                value_before = value_before,
                value_after = value_after,
                value_description = log_type,
                description = desc,
                value_id_after = value_id_after,
                value_id_before = value_id_before
            });
        }

        public virtual ActionResult update_contract(int[] ids, int? new_value)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);

            // A null id is looked up as 0. When no contract matches, a new empty contract object
            // is used, so its number_full is logged as the after-value.
            var c_id = new_value ?? 0;
            string product_jdoc_number = null;
            var newContract = Db.contract.FirstOrDefault(m => m.id == c_id) ?? new contract();
            var noDeliveryContractList = new Dictionary<int, string>();

            contract_row_filled foundDelivery;
            foreach (var p in selectedProducts)
            {
                // The old contract number is captured before contract_id is overwritten, because
                // the navigation is read from the current binding.
                product_jdoc_number = p.contract_id != null ? p.contract.number_full : null;
                AddToLog(Db, "Contract changed", p.id, product_jdoc_number, newContract.number_full, "contract", "StockController", "update_contract", p.contract_id, new_value);
                p.contract_id = new_value;
                //WHEN CHANGING CONTRACT BUT NOT HAVING DELIVERY BEST DELIVERY SHOULD BE FOUND
                int? hasDeliveryId = p.contract_delivery_id;
                // Both null and 0 mean removing the contract, which also clears the delivery in
                // the else branch.
                if (new_value != null && new_value != 0)
                {
                    foundDelivery = null;
                    // A delivery is searched for only when the product has no in work. Products
                    // with an in work therefore always end up without a delivery and appear in the
                    // warning list.
                    if (p.processing_work_id_in == null) foundDelivery = ProductContractBinding.FindBestMatchingDelivery(p);

                    if (foundDelivery != null)
                    {
                        p.contract_delivery_id = foundDelivery.id;
                    }
                    else
                    {
                        p.contract_delivery_id = null;
                        if (new_value != null) noDeliveryContractList.Add(p.id, p.number);
                    }
                }
                else
                {
                    p.contract_delivery_id = null;
                }
                // The save happens inside the loop, before the next product is bound, only when
                // the delivery id actually changed. Other changes wait for the final save.
                if (hasDeliveryId != p.contract_delivery_id)
                {
                    Global.EFSave(Db);
                }
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            // The partial receives product id to product number pairs for every product whose new
            // contract produced no delivery.
            return PartialView("NoDeliveryWarningPartial", noDeliveryContractList);
        }

        public virtual ActionResult update_delivery(int[] ids, int? new_value)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);

            int cd_id = new_value ?? 0;
            string product_jdoc_number = null;
            var newDelivery = Db.contract_delivery.FirstOrDefault(m => m.id == cd_id) ?? new contract_delivery();
            var noDeliveryContractList = new Dictionary<int, string>();

            int? prevCDId, prevCId;
            foreach (var p in selectedProducts)
            {
                // Builds the old label as contract number, "#", then delivery row number, so
                // contract C-12 row 3 gives "C-12#3". It stays null when the product has no
                // delivery.
                product_jdoc_number = p.contract_delivery_id != null ? p.contract_delivery1?.contract_goods?.contract?.number_full + "#" + p.contract_delivery1?.RowNumber : null;
                prevCDId = p.contract_delivery_id;
                prevCId = p.contract_id;
                // A null new_value compares as not greater than 0, so null, 0 and negative ids all
                // fall to clearing the delivery.
                if (new_value > 0)
                {
                    contract_row_filled foundDelivery = null;

                    if (p.processing_work_id_in == null)
                    {
                        // Both ids are cleared before the search and restored from prevCDId and
                        // prevCId when nothing matches. A failed search therefore leaves the
                        // product's binding as it was.
                        p.contract_delivery_id = null;
                        p.contract_id = null;
                        foundDelivery = ProductContractBinding.FindBestMatchingDelivery(p, newDeliveryId: new_value);
                        if (foundDelivery != null)
                        {
                            p.contract_delivery_id = foundDelivery.id;
                            p.contract_id = foundDelivery.contract_id;
                        }else
                        {
                            p.contract_delivery_id = prevCDId;
                            p.contract_id = prevCId;
                        }
                    }
                    else
                    {
                        // Products with an in work lose their delivery. foundDelivery stays null
                        // for them, so they are also reported in the warning list.
                        p.contract_delivery_id = null;
                    }
                    if (foundDelivery == null)
                    {
                        noDeliveryContractList.Add(p.id, p.number);
                    }
                }
                else
                {
                    p.contract_delivery_id = null;
                }
                // A log row and an immediate save happen only when the delivery id really moved. A
                // product whose failed search restored the old id is reported but not logged.
                if (prevCDId != p.contract_delivery_id)
                {
                    // The after-label is built from the requested delivery, not from the one the
                    // search returned.
                    AddToLog(Db, "Contract Delivery changed", p.id, product_jdoc_number, newDelivery.contract_goods != null ? newDelivery.contract_goods.contract?.number_full + "#" + newDelivery.RowNumber : null, "delivery", "StockController", "update_delivery", p.contract_delivery_id, new_value);
                    Global.EFSave(Db);
                }
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            return PartialView("NoDeliveryWarningPartial", noDeliveryContractList);
        }

        public virtual ActionResult update_grade(int[] ids, int? new_value)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);
            grade lastGrade = null;
            // Comparing ids with a null new_value matches nothing, so clearing the grade logs a
            // new empty grade whose name is null.
            var newGrade = Db.grade.FirstOrDefault(m => m.id == new_value) ?? new grade();
            foreach (var p in selectedProducts)
            {
                // A product without a grade gets an empty grade object whose id is 0. That 0 is
                // turned into a null before-id in the log call.
                lastGrade = p.grade ?? new grade();
                p.grade_id = new_value;
                AddToLog(Db, "Grade changed", p.id, lastGrade.name, newGrade.name, "grade", "StockController", "update_grade", lastGrade.id != 0 ? (int?)lastGrade.id : null, new_value);

            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            return Content("Success");
        }

        public virtual ActionResult update_packaging(int[] ids, int? new_value)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);
            // Same pattern as update_grade: a missing old or new packaging is replaced by an empty
            // object, so names log as null and an id of 0 logs as null.
            var newPackaging = Db.packaging.FirstOrDefault(m => m.id == new_value) ?? new packaging();
            packaging lastPackaging;
            foreach (var p in selectedProducts)
            {
                lastPackaging = p.packaging ?? new packaging();
                p.packaging_id = new_value;
                AddToLog(Db, "Packaging changed", p.id, lastPackaging.name, newPackaging.name, "packaging", "StockController", "update_packaging", lastPackaging.id != 0 ? (int?)lastPackaging.id : null, new_value);
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            return Content("Success");
        }

        public virtual ActionResult update_cert(int[] ids, int? new_value, decimal? pefc_percent)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);

            var uncheckedProducts = new List<string>();
            // The integer is cast to CertificationProviders, and GetValue supplies the name and id
            // used in the log. A null value leaves the after-label null.
            var newWrEnumValue = new_value != null ?
                ((CertificationProviders) new_value.Value).GetValue() : null;
            string oldValue;
            foreach (var product in selectedProducts)
            {
                oldValue = null;
                // The old label is the purchase PEFC percent, when present, formatted with two
                // decimals and followed by "% ", then the provider name.
                oldValue = product.cert_id != null ? ((product.pefc_percent_purchase != null ? product.pefc_percent_purchase.Display(2) + "% " : "") + ((CertificationProviders) product.cert_id.Value).GetValue().name) : null;
                // When ChangeCert refuses the change, the product number is collected and the
                // product is skipped. It gets no delivery rebinding and no log row.
                if (!ProductCalculations.ChangeCert(product, new_value, pefc_percent))
                {
                    uncheckedProducts.Add(product.number);
                    continue;
                }
                // The best delivery is recalculated after the cert change, because the cert can
                // affect which delivery matches.
                ProductContractBinding.SetBestDeliveryID(product);
                // The new label uses the sales PEFC percent, while the old label used the purchase
                // percent.
                AddToLog(Db, "Cert changed", product.id, oldValue, newWrEnumValue == null ? null : ((product.pefc_percent_sales != null ? product.pefc_percent_sales.Display(2) + "% " : "") + newWrEnumValue.name), "cert", "StockController", "update_cert", product.contract_id, newWrEnumValue?.id);
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            // For example, with 2 refusals among 5 products the response reads "Unable to change
            // cert for 2 out of 5 pack(s)!".
            return uncheckedProducts.Any()
                ? Content(String.Format("Unable to change cert for {0} out of {1} pack(s)!",
                    uncheckedProducts.Count, selectedProducts.Count))
                : Content("Success");
        }

        public virtual ActionResult update_group(int[] ids, int? new_value, string new_name)
        {
            int returnCode = 0;
            string oldValue = null;
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);
            // This object is either inserted as a new group or only used to carry an existing
            // group's id; in the second case it is never attached to the context.
            var productGroup = new product_group { name = new_name };

            // An empty name clears the group for every product, whatever new_value holds.
            if (!String.IsNullOrEmpty(new_name))
            {
                if (new_value == null)
                {
                    productGroup.name = new_name;
                    Db.product_group.Add(productGroup);
                    // The new group is saved before the loop so that productGroup.id holds its
                    // generated key when products are pointed at it.
                    Global.EFSave(Db);
                    // Return code 1 tells the caller that a new group was created; 0 means an
                    // existing group was assigned or the group was cleared.
                    returnCode = 1;
                } else
                    productGroup.id = new_value.Value;

                foreach (var product in selectedProducts)
                {
                    oldValue = product.product_group_id != null ? product.product_group.name : null;
                    AddToLog(Db, "Group changed", product.id, oldValue, productGroup.name, "product_group", "StockController", "update_group", product.product_group_id, productGroup.id);
                    product.product_group_id = productGroup.id;
                }
            }else
            {
                foreach (var product in selectedProducts)
                {
                    oldValue = product.product_group_id != null ? product.product_group.name : null;
                    AddToLog(Db, "Group changed", product.id, oldValue, null, "product_group", "StockController", "update_group", product.product_group_id, null);
                    product.product_group_id = null;
                }
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            return Content(returnCode.ToString());
        }

        public virtual ActionResult update_processing_partition(int[] ids, int? new_value, string new_name)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);

            string oldValue = "";
            foreach (var product in selectedProducts)
            {
                // First throws when new_value has no wr_enum_value row, so an unknown id aborts
                // the action before anything is saved. The lookup is repeated for every product.
                oldValue = new_value != null ? Db.wr_enum_value.First(m => m.id == new_value.Value).name : null;
                AddToLog(Db, "Processing Partition changed", product.id, oldValue, new_name, "product_processing_partition", "StockController", "update_processing_partition", product.processing_partition_id, new_value);
                product.processing_partition_id = new_value;
            }
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            // Returns empty content instead of "Success".
            return Content("");
        }

        public virtual ActionResult update_supply(int[] ids, int? new_value, string new_name)
        {
            int returnCode = 0;
            string oldValue = null;
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            RequireProcessingWorkInPeriodOpen(Db, selectedProducts);
            var productSupply = new product_supply { name = new_name };

            // Mirrors update_group: a non-empty name with a null id inserts and saves a new supply
            // and returns 1, a name with an id assigns that existing supply, and an empty name
            // clears the supply.
            if (!String.IsNullOrEmpty(new_name))
            {
                if (new_value == null)
                {
                    productSupply.name = new_name;
                    Db.product_supply.Add(productSupply);
                    Global.EFSave(Db);
                    returnCode = 1;
                }
                else
                    productSupply.id = new_value.Value;
                foreach (var product in selectedProducts)
                {
                    oldValue = product.product_supply_id != null ? product.product_supply.name : null;
                    // The after-value logged here is the posted name, which for an existing supply
                    // is whatever text the caller sent.
                    AddToLog(Db, "Supply changed", product.id, oldValue, new_name, "product_supply", "StockController", "update_supply", product.product_supply_id, productSupply.id);
                    product.product_supply_id = productSupply.id;
                }
            }else
            {
                foreach (var product in selectedProducts)
                {
                    oldValue = product.product_supply_id != null ? product.product_supply.name : null;
                    AddToLog(Db, "Supply changed", product.id, oldValue, null, "product_supply", "StockController", "update_supply", product.product_supply_id, null);
                    product.product_supply_id = null;
                }
            }

            Global.EFSave(Db);
            ViewCache.UpdateStock();
            return Content(returnCode.ToString());
        }

        /// <summary>
        /// Unlike the other edits, this action runs no period check.
        /// </summary>
        public virtual ActionResult update_comment(int[] ids, string new_value, bool replace_comment)
        {
            var selectedProducts = Db.product.Where(m => ids.Contains(m.id)).ToList();
            string oldValue = null;
            foreach (var product in selectedProducts)
            {
                oldValue = product.comment;
                // An empty comment or replace_comment overwrites; otherwise the text is appended
                // after " | ", so "A" plus "B" becomes "A | B". The non-short-circuit | evaluates
                // both sides, which is harmless here.
                if (String.IsNullOrEmpty(product.comment) | replace_comment)
                    product.comment = new_value;
                else
                    product.comment += " | " + new_value;
                // Logged after the change, so the after-value is the full resulting comment, not
                // just the posted text.
                AddToLog(Db, "Comment changed", product.id, oldValue, product.comment, "comment", "StockController", "update_comment");
            } 
            Global.EFSave(Db);
            ViewCache.UpdateStock();
            return Content("Success");
        }

        /// <summary>
        /// Sets or clears the reserve flag with no period check and without refreshing the stock
        /// cache.
        /// </summary>
        public virtual ActionResult Reserve(int[] ids, bool reserve)
        {
            var Products = Db.product.Where(m => ids.Contains(m.id)).ToList();
            foreach (var item in Products)
            {
                // Both values are logged through bool.ToString, so they appear as "True" or
                // "False".
                AddToLog(Db, "Bron changed", item.id, item.bron.ToString(), reserve.ToString(), "bron", "StockController", "Reserve");
                if (reserve)
                    item.bron = true;
                else
                    item.bron = false;
            }
            Global.EFSave(Db);
            return Content("Success");
        }
    }
}
