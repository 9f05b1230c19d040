/*
 * Serves the tablet screen for a processing work. Its actions add packs to a work's input, create
 * or update load movements, remove a product from the input, report a pack's previous hall, and
 * read or save pack details. A private helper builds the filtered list of packs available in the
 * work's stock. Every action uses the controller's shared Db context, and the actions that write
 * persist their changes through Global.EFSave(Db, true, true).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;
using Telerik.Reporting;
using System.Data.Entity;
using telvorio.Classes;
using static telvorio.Classes.Shared;
using telvorio.Enums;
using telvorio.Models;
using System.Data.Entity.SqlServer;
using static QuabeRio.Base;
using QuabeRio.AppData;
using System.Data;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : DbController
    {
        /// <summary>
        /// Looks up one pack per product id in the work's stock account and hands the whole result
        /// list to the four-argument AddPacksToWork overload. It then returns one JSON entry per
        /// result, in the order of product_ids. A null or empty product_ids returns an empty JSON
        /// array. A WoodpeckerBusinessException becomes {msg, ok=false}; any other exception
        /// propagates.
        /// </summary>
        public virtual ActionResult AddPacksToWork(int id, int step_id, List<int> product_ids, bool confirmed = false)
        {
            List<Object> r = new List<object>();
            try
            {
                if (product_ids != null && product_ids.Count > 0)
                {
                    processing_work work = Db.processing_work
                        .Include(m => m.contract)
                        .Include(m => m.booking)
                        .FirstOrDefault(m => m.id == id);
                    // The finished-work guard runs before any pack is searched or added.
                    AssertWorkIsNotFinished(Db, work);

                    var stock_id = work.StockAccountID(Db);

                    var res = new List<PackSearchResult>();
                    foreach(var m in product_ids)
                    {
                        // Each search is scoped to the work's stock account and to the work
                        // itself, and its result keeps its position in res.
                        res.Add(ProductCalculations.SearchLocalPack(Db, "", stock_id, m, work));
                    }
                    AddPacksToWork(Db, res, step_id, confirmed);
                    foreach(var m in res)
                    {
                        // A result with no message gets the default text "Pack '<number>' added to
                        // work". ok is true only for an OK status that also carries a message. For
                        // example, status OK with an empty message gives ok_after true, ok false
                        // and the default text.
                        r.Add(new { 
                            message = m.Message.EmptyIsNull() == null ? Global.Label("Pack") + " '" + m.Pack?.number + "' " + Global.Label("added to work") : m.Message,
                            id = m.Pack?.id,
                            confirm_after = m.Status == PackSearchStatus.NeedToConfirm,
                            ok_after = m.Status == PackSearchStatus.OK,
                            ok = m.Status == PackSearchStatus.OK && m.Message.EmptyIsNull() != null
                        });
                    }
                }
                return Json(r);
            }
            catch (WoodpeckerBusinessException woodException)
            {
                return Json(new { msg = woodException.Message, ok = false });
            }
        }

        /// <summary>
        /// Finds the load_move by load_id. If load_id is null or matches nothing, a new row is
        /// created from step_id, article_id and length. An existing row keeps its step, article and
        /// length, and only its quantity is replaced.
        /// </summary>
        public virtual ActionResult AddOrUpdateLoadToWork(int id, int? step_id, int? load_id, int article_id, int? length, decimal quantity)
        {
            var loadMove = Db.load_move.FirstOrDefault(m => m.id == load_id);
            if (loadMove == null)
            {
                //create new load in a movement table only store ID to keep loads between hops
                loadMove = new load_move()
                {
                    processing_step_id_made = step_id,
                    article_id = article_id,
                    length = length
                };

                //also fill destination to match the stock movement input table logic
                var article = Db.article.FirstOrDefault(m => m.id == article_id);
                // For stock articles, the new load's destination is the location of the bench that
                // belongs to work id.
                if (!Common.IsNotStock(article))
                {
                    var bench = Db.processing_work.Include(m => m.processing_bench).FirstOrDefault(m => m.id == id);
                    loadMove.stock_id_to = bench.processing_bench.location_id;
                }
                // The new row is tracked once added, so the quantity assigned below is still saved
                // with it.
                Db.load_move.Add(loadMove);
            }
            loadMove.quantity = quantity;

            Global.EFSave(Db, true, true);

            return Content("Ok");
        }

        public virtual ActionResult RemoveProductFromWorkInput(int work_id, int product_id, int? prev_hall_id = null)
        {
            // Both guards run before removal: the work must not be finished and the pack must not
            // be used in a locked period.
            AssertWorkIsNotFinished(Db, work_id);
            PeriodLockTools.AssertPackIsNotUsedInLockedPeriod(Db, product_id);
            ProcessingTools.RemoveFromInput(Db, new List<int> { product_id }, work_id, prev_hall_id);

            // Removing id -1 also clears the work's has_unknown_pack flag. The removed id is
            // echoed back as text.
            if (product_id == -1)
            {
                Db.processing_work.Find(work_id).has_unknown_pack = false;
            }
            Global.EFSave(Db, true, true);
            return Content(product_id.ToString());
        }

        /// <summary>
        /// PreviousHall gives three cases. Null means used=false with hallName "empty". Zero means
        /// used=true but hallId null and hallName "empty". Any other id means used=true and the
        /// bench name, which is null if no bench has that id.
        /// </summary>
        public virtual ActionResult GetPreviousHall(int productId)
        {
            int? hallId = ProcessingTools.PreviousHall(Db, productId);
            var hasBeenUsed = hallId != null;

            hallId = hallId == 0 ? null : hallId;

            var name = "empty";

            if (hallId != null)
            {
                name = Db.processing_bench.FirstOrDefault(m => m.id == hallId)?.name;
            }


            return Json(new { hallId = hallId, hallName = name, used = hasBeenUsed });
        }


        /// <summary>
        /// Single throws when no product has productID.
        /// </summary>
        public virtual ActionResult GetPackInfo(int productID)
        {
            var model = Db.product
                .Include(m => m.product_piece)
                .Include(m => m.processing_output.processing_output_group)
                .Single(m => m.id == productID);

            // Piece sizes are sent sorted by length.
            var sizes = model.product_piece.Select(m => new { length = m.length, pieces = m.pieces }).OrderBy(m => m.length).ToList();
            var comment = model.comment;
            // group is the short name of the ProcessingOutputPartition enum value for the output
            // group's partition id. It is null when the pack has no processing output or that id
            // is null.
            var group = model.processing_output?.processing_output_group.processing_partition_id != null ?
                                                 ((ProcessingOutputPartition)(int)model.processing_output?.processing_output_group.processing_partition_id).GetValue().name_short :
                                                 null;
            // A kd_percent of 18, for example, yields "KD18"; with no active treatment percent, kd
            // is null.
            var kd = model.treatment_active?.kd_percent != null ? "KD" + model.treatment_active?.kd_percent.ToString() : null;
            return Content(JsonConvert.SerializeObject(new {
                                    volume = model.meters,
                                    comment = comment,
                                    group = group,
                                    kd = kd,
                                    id = productID,
                                    model = sizes
                                }));
        }

        public virtual ActionResult SavePackComment(int productID, string comment)
        {
            var pack = Db.product.Single(m => m.id == productID);
            // The comment goes through EmptyIsNull, the same helper AddPacksToWork uses to test
            // for a missing message.
            pack.comment = comment.EmptyIsNull();
            Global.EFSave(Db, true, true);
            return Content("OK");
        }

        /// <summary>
        /// Uses the work's stock account, or ProcessingTools.LocalAccountID when workID matches no
        /// work. It starts from all products, or from SearchPacks matches when number is given. It
        /// keeps only packs that are not invoiced, not in any work's input, not written off and
        /// held in that account. Each supplied filter then narrows the query further with AND.
        /// </summary>
        private static ProcessingPackList GetPacksListPackModel(EntitiesB db, string prefix, string number, string sizes, string mark, int? species_id, int? grade_id, int? ppp, int? processing_partition_id, int workID, YesNo? kd_id)
        {
            var woodpeck_stock_id = db.processing_work.AsNoTracking().Include(m => m.contract).Include(m => m.processing_bench.location.account).FirstOrDefault(m => m.id == workID)?.StockAccountID(db) ?? ProcessingTools.LocalAccountID(db);

            var products = (string.IsNullOrWhiteSpace(number)
                ? db.product.AsNoTracking()
                : ProductCalculations.SearchPacks(db, number).AsNoTracking())
                .Where(p => p.invoice_id == null && p.processing_work_id_in == null && p.wrote_off == false
                    && p.account_id_stock == woodpeck_stock_id);

            // Apply extra filters
            if (species_id != null)
                products = products.Where(p => p.species_id == species_id);

            if (grade_id != null)
                products = products.Where(p => p.grade_id == grade_id);

            if (ppp != null)
                products = products.Where(p => p.ppp == ppp);

            if (!String.IsNullOrEmpty(prefix))
                products = products.Where(p => p.number1.Contains(prefix));
            
            if (processing_partition_id != null)
                products = products.Where(p => p.processing_partition_id == processing_partition_id);

            if (!string.IsNullOrEmpty(sizes))
            {
                // Sizes are parsed with the current culture, and each dimension filters only when
                // it is positive. For example, a parsed height of 50 with no width or length keeps
                // only packs whose height_purchase is 50. The length test passes if any piece has
                // that length.
                SizesSet sizes_split = Common.GetProductSizes(Global.Culture, sizes);
                if (sizes_split.height != null && sizes_split.height > 0)
                    products = products.Where(p => p.height_purchase == sizes_split.height);
                if (sizes_split.width != null && sizes_split.width > 0)
                    products = products.Where(p => p.width_purchase == sizes_split.width);
                if (sizes_split.length != null && sizes_split.length > 0)
                    products = products.Where(p => p.product_piece.Any(f => f.length == sizes_split.length));
            }

            if (!string.IsNullOrEmpty(mark))
                products = products.Where(p => p.mark.Contains(mark));

            // YesNo.inspected keeps packs whose treatment has a kd_percent; any other value keeps
            // packs without one.
            if (kd_id != null)
            {
                if (kd_id == YesNo.inspected)
                    products = products.Where(m => m.treatment.kd_percent != null);
                else
                    products = products.Where(m => m.treatment.kd_percent == null);
            }

            // The list is sorted by partition, first piece length, number1, number2 descending,
            // number3 and mark. ToList runs the query before each row is wrapped in ProcessingPack
            // with the stock account id.
            var lp = products.Include(m => m.product_piece)
                .Include(m => m.product2)
                .Include(m => m.product_tag)
                .Include(m => m.grade)
                .Include(m => m.processing_output.processing_bench)
                .Include(m => m.processing_bench)
                .OrderBy(m => m.processing_partition_id)
                .ThenBy(m => m.product_piece.FirstOrDefault().length)
                .ThenBy(m => m.number1)
                .ThenByDescending(m => m.number2)
                .ThenBy(m => m.number3)
                .ThenBy(m => m.mark)
                .ToList()
            .Select(m => new ProcessingPack(m, woodpeck_stock_id)).ToList();

            // A number search that finds nothing is logged as NotFound.
            if (lp.Count == 0 && !string.IsNullOrWhiteSpace(number))
            {
                ProductStock.LogErrorProductNotFound("tabletProcessing/SearchFromStock", number, PackSearchStatus.NotFound);
            }

            var r = new ProcessingPackList();
            r.packs = lp;
            // Only non-archived tags are listed, highest sort_nr first, then by name.
            r.tags = db.tag.Where(m => !m.archived).OrderByDescending(m => m.sort_nr).ThenBy(m => m.name).ToList();
            r.locations = ComboFiller.GetLocations(db, Settings.account_id_our_company);
            // Halls are loaded for the same stock account the packs were filtered by.
            r.benches = ComboFiller.GetHalls(db, woodpeck_stock_id);
            r.current_work_id = workID;
            // Subtotals are shown unless the woody_tablet_stock_hide_subtotals setting is on.
            r.display_sub_totals = !Global.AppSetting("woody_tablet_stock_hide_subtotals");
            r.group_by_processing_partition = true;
            r.group_by_length = true;
            // The map function is disabled when no non-archived location has area_json.
            r.disable_function_map = !db.location.Any(m => !m.archived && m.area_json != null);
            return r;
        }
    }
}
