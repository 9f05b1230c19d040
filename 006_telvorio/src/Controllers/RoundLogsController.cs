using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using System.Data.Entity;
using telvorio.Classes;
using telvorio.Classes.Roundwood;
using telvorio.Enums;
using telvorio.Hubs;
using telvorio.Models;
using Microsoft.AspNet.SignalR;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;

namespace telvorio.Controllers
{
    public class RoundLogsController : DbController
    {
        public virtual ActionResult Index()
        {
            return View();
        }


        public virtual ActionResult FineMeasureBase(int doc_id, GoodsRecordOrigin doc_type, int? load_id = null)
        {
            using (new EntitiesDiligent())
            {
                RoundLogsFineMeasureForm model = new RoundLogsFineMeasureForm();
                model.doc_id = doc_id;
                model.doc_type = doc_type;

                IQueryable<load_move> query = Db.load_move.AsNoTracking().Include(m => m.round_diameter).Include(m => m.location).Include(m => m.location1).Include(m => m.article);
                switch (doc_type)
                {
                    case GoodsRecordOrigin.PURCHASE_WAYBILL:
                        query = query.Where(m => m.purchase_waybill_id == doc_id);
                        model.open_at_start = true;
                        break;
                    case GoodsRecordOrigin.CONSUME_PRODUCTION_ROW:
                        query = query.Where(m => m.processing_step_id_used == doc_id);
                        model.open_at_start = false;
                        break;
                    case GoodsRecordOrigin.INVOICE_IN:
                        query = query.Where(m => m.invoice_id == doc_id);
                        model.open_at_start = true;
                        break;
                    default:
                        throw new Exception("Woodpecker: Undexpected document type: " + doc_type.ToString());
                }
                List<load_move> loads = query.OrderBy(m => m.id).ToList();


                #region stocks

                List<IdPairArch> ord;
                switch (doc_type)
                {
                    case GoodsRecordOrigin.PURCHASE_WAYBILL:
                    case GoodsRecordOrigin.INVOICE_IN:
                        bool stock_from = (int)doc_type == (int)GoodsRecordOrigin.INVOICE_IN;
                        model.round_stocks = loads.Select(m => new telvorio.Models.StockBalance
                            {
                                id = m.balance_id,
                                name = (stock_from ? m.location_from.name : m.location_to.name) + " " + m.article.name + " " + m.length.ToString(),
                                location_id = Base.Coalesce(m.stock_id_to),
                                length = Base.Coalesce(m.length),
                                article_id = m.article_id,
                                load_id = m.id,
                                forwarded = m.load_forwarded_from.Any()
                            }).ToList();
                        if (load_id != null)
                            model.round_stock_id = RoundStockBalanceId.Reverse(null, null, null, load_id);
                        if (model.round_stocks.Count == 1)
                            model.round_stock_id = model.round_stocks[0].balance_id.ToString();
                        model.show_estimate = true;

                        break;
                    case GoodsRecordOrigin.CONSUME_PRODUCTION_ROW:
                        int account_id = ProcessingTools.LocalAccountID(Db);
                        List<article_stock_balance_length> bunches =
                            Db.article_stock_balance_length.Where(m => m.type_id == (int)ArticleType.ROUNDWOOD).AsNoTracking()
                                .Where(m => m.account_id == account_id && m.load_length > 0).OrderBy(m => m.name).ToList();
                        foreach (article_stock_balance_length bunch in bunches)
                        {
                            int? bunch1 = Db.load_move
                                .Where(m => m.processing_step_id_used == doc_id && m.article_id == bunch.article_id && m.length == bunch.load_length && m.stock_id_from == bunch.location_id)
                                .Select(m => m.id).SingleOrDefault();
                            if (bunch1 != null) bunch.load_id = bunch1.Value;
                        }

                        model.round_stocks = bunches.Where(m => m.load_id != 0 || !m.article_archived && !m.location_archived).Select(m => new telvorio.Models.StockBalance
                        {
                            id = m.balance_id,
                            name = m.name_full,
                            location_id = m.location_id,
                            length = Base.Coalesce(m.load_length),
                            article_id = m.article_id,
                            load_id = m.load_id
                        }).ToList();

                        break;
                    default:
                        throw new Exception("Woodpecker: Unexpected document type: " + doc_type.ToString());
                }
                model.ComboLists.Add("round_stock_id", model.round_stocks);
                #endregion


                ord = Global.EnumAsListA(typeof(RoundRejectReason)).Where(m => !m.archived).ToList();
                ord.Insert(0, new IdPairArch(-1, "Show All"));
                if (Global.AppSetting("woody_roundwood_thin_reject_by_percent"))
                {
                    ord.Insert(0, new IdPairArch(-2, "By Percent"));
                }
                model.ComboLists.Add("reject_reason_id", ord);
                model.round_stocks_json = Global.Serialize(model.round_stocks);
                return View(model);
            }
        }

        private static load_move ChangeLogsCount(EntitiesB Db, GoodsRecordOrigin doc_type, int length, int diameter, int amount, int article_id, int stock_id, int doc_id, int? load_id, int? reject_reason_id)
        {
            load_move load = load_id > 0 ? Db.load_move.Include(m => m.round_diameter).Include(m => m.article).Include(m => m.contract_delivery.contract_goods).Single(m => m.id == load_id.Value) : null;
            article article = load == null ? Db.article.Single(m => m.id == article_id) : load.article;
            if (article.species_id == null)
                throw new Exception("Woodpecker: Roundwood article needs to have species set");

            species species = Db.species.Single(m => m.id == article.species_id_fixed);

            //log
            if (load == null)
            {
                load = new load_move
                {
                    length = length,
                    quantity = 0,
                    article_id = article_id,
                    article = article,
                    stock_id_from = stock_id,
                    processing_step_id_used = doc_id,
                    round_diameter = new List<round_diameter>(),
                    round_range_system_id_stock = article.round_range_system_id_stock
                };
                Db.load_move.Add(load);
            }

            // per round_diameter
            decimal unitVolume = Shared.LogVolume(diameter, length, species.bole_shape_id, load.measure_method_id);

            round_diameter dlog = load.round_diameter.Where(m => m.diameter == diameter && m.reject_id == reject_reason_id).SingleOrDefault();
            if (dlog == null)
            {
                dlog = new round_diameter { diameter = diameter, reject_id = reject_reason_id };
                dlog.load_move = load;
                load.round_diameter.Add(dlog);
            }
            if (dlog.counter != amount)
            {
                Db.round_log_log.Add(new round_log_log { round_diameter = dlog, change = amount - dlog.counter });
                dlog.counter = amount;
                dlog.volume = dlog.counter * unitVolume;
            }

            //log
            load.measured_time = null;
            QuantityBased.ReadAndCacheLoadData(load);
            QuantityBased.CalculateRoundLoadCost(load);

            return load;
        }

        public virtual ActionResult ChangeLogsCount(GoodsRecordOrigin doc_type, int length, int diameter, int amount, int article_id, int stock_id, int doc_id, int? load_id, int? reject_reason_id)
        {
            load_move load = ChangeLogsCount(Db, doc_type, length, diameter, amount, article_id, stock_id, doc_id, load_id, reject_reason_id);
            Global.EFSave(Db, success_refresh: true);

            return LoadData(load.id);
        }

        public virtual ActionResult FineMeasureSpec(int id, GoodsRecordOrigin doc_type, int? load_id, bool tablet = true)
        {
            if (Global.AppSetting("woody_roundwood_scanners"))
            {
                IQueryable<load_move> moves;
                switch (doc_type)
                {
                    case GoodsRecordOrigin.PURCHASE_WAYBILL:
                        moves = Db.load_move.Where(m => m.purchase_waybill_id == id);
                        break;
                    case GoodsRecordOrigin.CONSUME_WORK:
                        moves = Db.load_move.Where(m => m.processing_step1.processing_work_id == id);
                        break;
                    case GoodsRecordOrigin.CONSUME_PRODUCTION_ROW:
                        moves = Db.load_move.Where(m => m.processing_step_id_used == id);
                        break;
                    case GoodsRecordOrigin.CUSTOMER_FLOW_ROW:
                        moves = Db.load_move.Where(m => m.waybill_id == id);
                        break;
                    case GoodsRecordOrigin.INVOICE_IN:
                        moves = Db.load_move.Where(m => m.invoice_id == id);
                        break;
                    default:
                        throw new Exception("Woodpecker: unexpected document type " + doc_type.ToString());
                }

                int? load_id1 = moves.Where(m=>m.article.type_id == (int)ArticleType.ROUNDWOOD).Select(m => (int?)m.id).FirstOrDefault();
                if (load_id1 == null)
                {
                    throw new Exception("Woodpecker: no roundwood load on spec ID:" + id.ToString());
                }

                return Redirect(Url.Action(MVC.RoundLogs.FineMeasureByRange(load_id1.Value, doc_type)));
            }
            else
            {
                FineMeasureSpecViewModel model = new FineMeasureSpecViewModel();
                model.id = id;
                model.load_id = load_id;
                model.tablet = tablet;
                model.doc_type = doc_type;

                switch (doc_type)
                {
                    case GoodsRecordOrigin.PURCHASE_WAYBILL:
                        purchase_waybill seller_waybill = Db.purchase_waybill.Single(m => m.id == id);
                        model.number = seller_waybill.number_full + " / " + seller_waybill.number_seller;
                        break;
                    case GoodsRecordOrigin.INVOICE_IN:
                        var idk = Db.invoice.Select(m => new { id = m.id, number = m.number }).Single(m => m.id == id);
                        model.number = idk.number.ToString();
                        break;
                }

                return View(model);

            }
        }

        public virtual ActionResult FineMeasureDone(int id, int? done_load_id, GoodsRecordOrigin doc_type, bool tablet)
        {
            if (done_load_id != null)
                FineMeasurementBeatle.FineMeasurementDone(Db, done_load_id.Value, null);
            switch (doc_type)
            {
                case GoodsRecordOrigin.PURCHASE_WAYBILL:
                    var seller_waybill = Db.purchase_waybill.Include(m => m.load_move).Single(m => m.id == id);
                    QuantityBased.UpdateCachedTotalAndVolume(seller_waybill);
                    Global.EFSave(Db, success_refresh: true);
                    if (tablet)
                        return Redirect(Global.Url.Action(MVC.InboundWaybill.FineMeasureList()));

                    return Redirect(Global.Url.Action(MVC.InboundWaybill.Form(id, null)));
                case GoodsRecordOrigin.INVOICE_IN:
                    return Redirect(Global.Url.Action(MVC.Specification.Form(id)));
            }
            throw new Exception("Woodpecker: Missing or unexpected document type");
        }

        public virtual ActionResult LoadData(int id)
        {
            load_move load = Db.load_move.AsNoTracking().Include(m => m.article).SingleOrDefault(m => m.id == id);
            List<round_diameter> logs = Db.round_diameter.AsNoTracking().Where(m => m.load_move_id == id).ToList();

            int? bole_shape_id;
            if (load?.processing_step_id_used != null)
            {
                bole_shape_id = Db.processing_step.Where(m => m.id == load.processing_step_id_used).Select(m => m.processing_work.processing_bench_id).Single();
            }
            else
            {
                bole_shape_id = null;
            }

            Dictionary<int, Dictionary<int, int>> result_logs = new Dictionary<int, Dictionary<int, int>>();

            result_logs.Add(-1, new Dictionary<int, int>());
            foreach (round_diameter log in logs)
            {
                int reject_id = log.reject_id.Coalesce();
                Dictionary<int, int> my;
                result_logs.TryGetValue(reject_id, out my);

                if (my == null)
                {
                    my = new Dictionary<int, int>();
                    result_logs.Add(reject_id, my);
                }
                my[log.diameter] = log.counter;

                if (reject_id != 0)
                {
                    int sum;
                    result_logs[-1].TryGetValue(log.diameter, out sum);
                    result_logs[-1][log.diameter] = sum + log.counter;
                }
            }
            CountVolume cnt_volume = QuantityBased.ReadLoadData(id, logs, load?.round_diameter12, load?.round_diameter23, load?.round_diameter34);
            if (load != null && load.purchase_waybill_id != null)
                cnt_volume.volume_estimated = load.quantity_estimate;

            var result = new { logs = result_logs, cnt_volume = cnt_volume };

            return Content(Global.Serialize(result));
        }

        public virtual ActionResult LoadArticleChange(int id, int article_id, int? original_id, int? load_length, string load_description)
        {
            int load_id = (id > 0 ? id : original_id.Value);
            load_move load = Db.load_move.Include(m => m.purchase_waybill).Include(m => m.round_diameter).Single(m => m.id == load_id);
            load_move model;
            if (id > 0)
            {
                load.article_id = article_id;
                model = load;
            }
            else
            {
                model = new load_move();
                model.article_id = article_id;
                model.purchase_waybill = load.purchase_waybill;
                model.stock_id_to = load.stock_id_to;
                model.forest_contract = load.forest_contract;
                model.forest_date = load.forest_date;
                model.forest_notice = load.forest_notice;
                model.forest_stock = load.forest_stock;
                model.previous_owner_code = load.previous_owner_code;
                model.previous_owner_name = load.previous_owner_name;
                decimal rest;
                if (load.round_diameter.Any())
                {
                    rest = load.quantity_estimate.Coalesce() - load.quantity;
                    if (rest < 0)
                        rest = 0;
                }
                else
                {
                    rest = load.quantity_estimate.Coalesce() / 2;
                    load.quantity_estimate = rest;
                }
                model.quantity_estimate = rest;
                Db.load_move.Add(model);
            }

            if (load_length > 0)
                model.length = load_length;
            model.description = load_description;

            QuantityBased.RoundwoodLoadRecheck(Db, model);
            Global.EFSave(Db, success_refresh: true);
            load_id = model.id;
            return Content(Global.Serialize(new { id = load_id.ToString(), original_id = id }));
        }

        public virtual ActionResult Find(string waybill_search_number)
        {
            IWaybill waybill = Db.purchase_waybill.SingleOrDefault(m => m.number_seller.Contains(waybill_search_number));
            if (waybill == null)
            {
                return Content("");
            }
            return Redirect(Global.Url.Action(MVC.InboundWaybill.FineMeasureList(single_waybill_id:waybill.id)));
        }

        public virtual ActionResult GenerateReject(int load_id, List<RejectGenerateItem> items)
        {
            if (items != null && items.Count > 0)
            {
                load_move load = Db.load_move.Include(m => m.article.species).Single(m => m.id == load_id);

                int bole_shape_id = load.article.species.bole_shape_id.Value;
                List<round_diameter> logs = Db.round_diameter.Where(m => m.load_move_id == load_id && m.counter > 0).ToList();
                if (logs.Any(m => m.reject_id.HasValue))
                    return Content("Reject already set!");
                
                decimal total_volume = logs.Sum(m => m.volume);

                List<int> work = new List<int>();
                foreach (round_diameter l in logs)
                    for (int i = 0; i < l.counter; i++)
                        work.Add(l.diameter);

                

                Random rnd = new Random();
                foreach (RejectGenerateItem item in items)
                {
                    decimal target_volume = total_volume * item.percent/100;
                    decimal volume = 0;
                    Dictionary<int, int> gen = new Dictionary<int, int>();
                    while (volume < target_volume)
                    {
                        if (work.Count == 0)
                            throw new Exception("Woodpecker: no logs to set reject, maybe target percent set over 100 by mistake?");

                        int pos = rnd.Next(work.Count);
                        int diam = work[pos];
                        volume += Shared.LogVolume(diam, load.length.Value, bole_shape_id, load.measure_method_id);

                        int num = gen.Extract(diam);
                        gen[diam] = num + 1;

                        work.RemoveAt(pos);
                    }

                    foreach (var gl in gen)
                    {
                        int diam = gl.Key;
                        int cnt = gl.Value;
                        ChangeLogsCount(Db, GoodsRecordOrigin.PURCHASE_WAYBILL, load.length.Value, diam, cnt, load.article_id,0, 0, load.id, item.reason_id);
                    }

                    foreach(round_diameter rlog in logs)
                    {
                        int is_reject;
                        gen.TryGetValue(rlog.diameter, out is_reject);
                        if (is_reject > 0)
                        {
                            ChangeLogsCount(Db, GoodsRecordOrigin.PURCHASE_WAYBILL, load.length.Value, rlog.diameter, rlog.counter - is_reject, load.article_id, 0, 0, load.id, null);
                        }
                    }
                }

                Global.EFSave(Db, success_refresh: true);
                return Content("OK");

            }
            return Content("No percent set");
        }

        public virtual ActionResult AddLogTestDiam(int diam)
        {
            LogBroadcast(diam);
            return Content("OK");
        }
        public virtual ActionResult RegScanner(string id)
        {
            var cookie = new System.Web.HttpCookie(RoundwoodConnector.SCANNER_COOKIE_KEY,id);
            cookie.Expires = DateTime.Now.AddYears(100);
            Response.Cookies.Set(cookie);
            return Content("OK");
        }

        private void LogBroadcast(int diam_mm)
        {
            IHubContext context = GlobalHost.ConnectionManager.GetHubContext<BaseHub>();
            int diam1 = (diam_mm + 5) / 10 * 10; //round to 1cm
            context.Clients.All.BrodcastScannerLogChanged(diam1);
        }


        public virtual ActionResult Range()
        {
            VueModel result = new VueModel();
            result.staticData = StaticData.AsString();

            return View(result);
        }

        public virtual ActionResult RangeData(int id = 0)
        {
            return Content(RangeToClientData(Db, id));
        }

        public virtual ActionResult RangeSave(RangeViewData data)
        {
            round_range_system main = Db.round_range_system.SingleOrDefault(m => m.id == data.main.id);

            if (main == null)
                main = Db.round_range_system.Add(new round_range_system());
            main.name = data.main.name;
            main.name_short = data.main.name_short;
            main.account_id = data.main.account_id;
            main.article_id = data.main.article_id;
            main.limit_to_stock_vs_trade_id = data.main.limit_to_stock_vs_trade_id;
            main.archived = data.main.archived;

            List<round_range> ranges = Db.round_range.Where(m => m.round_range_system_id == data.main.id).ToList();
            Global.TwinLoop(ranges, data.ranges, (dbr, mdr) =>
            {
                if (mdr == null)
                {
                    dbr.archived = true;
                }
                else
                {
                    if (dbr == null)
                        dbr = Db.round_range.Add(new round_range() { round_range_system = main });
                    dbr.name = mdr.name;
                    dbr.range_group = mdr.range_group;
                    dbr.reject = mdr.reject;
                    dbr.archived = mdr.archived;
                    dbr.sort_nr = mdr.sort_nr;
                    //after Twin Loop is complet we may have now primary key of router 'dbr'
                    mdr.db_ref = dbr;
                    //map to new id-s within child rows
                }
            });

            List<round_range_rule> rules = Db.round_range_rule.Where(m => m.round_range.round_range_system_id == data.main.id).ToList();
            Global.TwinLoop(rules, data.rules, (dbrr, mdrr) =>
            {
                if (mdrr == null || mdrr.round_range_id == 0)
                {
                    if (dbrr != null) Db.round_range_rule.Remove(dbrr);
                    return;
                }
                if (dbrr == null)
                    dbrr = Db.round_range_rule.Add(new round_range_rule());
                dbrr.priority_number = mdrr.priority_number;
                dbrr.diameter_min = mdrr.diameter_min;
                dbrr.diameter_max = mdrr.diameter_max;
                dbrr.length_min = mdrr.length_min;
                dbrr.length_max = mdrr.length_max;
                dbrr.round_grade_id = mdrr.round_grade_id;
                dbrr.reject_reason_id = mdrr.reject_reason_id;
                dbrr.archived = mdrr.archived;
                //find correct router
                round_range_w_ref rfr = data.ranges.Single(m => m.id == mdrr.round_range_id);
                //map to new id-s within child rows
                dbrr.round_range = rfr.db_ref;
            });

            Global.EFSave(Db, success_refresh: true);
            return Content(RangeToClientData(Db, main.id));
        }

        private static string RangeToClientData(EntitiesB Db, int id)
        {
            round_range_system main = Db.round_range_system.SingleOrDefault(m => m.id == id);
            if (main == null) main = new round_range_system(); //pass empty values on create
            List<round_range> ranges = Db.round_range.Where(m => m.round_range_system_id == id).OrderBy(m => m.archived).ThenBy(m => m.sort_nr).ToList();
            List<round_range_rule> rules = Db.round_range_rule.Where(m => m.round_range.round_range_system_id == id).OrderBy(m => m.priority_number).ToList();
            var d = new
            {
                main = new
                {
                    id = main.id,
                    name = main.name,
                    name_short = main.name_short,
                    article_id = main.article_id,
                    account_id = main.account_id,
                    limit_to_stock_vs_trade_id = main.limit_to_stock_vs_trade_id,
                    archived = main.archived
                },
                ranges = ranges.Select(
                    m => new
                        {
                            id = m.id,
                            sort_nr = m.sort_nr,
                            name=m.name,
                            range_group=m.range_group,
                            archived = m.archived,
                            reject = m.reject
                        }).ToList(),
                rules = rules.Select(
                    m => new
                    {
                        id = m.id,
                        priority_number = m.priority_number,
                        diameter_min = m.diameter_min,
                        diameter_max = m.diameter_max,
                        length_min = m.length_min,
                        length_max = m.length_max,
                        round_range_id = m.round_range_id,
                        round_grade_id = m.round_grade_id,
                        reject_reason_id = m.reject_reason_id,
                        archived = m.archived
                    }).ToList(),
                extra = new { }
            };
            return Global.Serialize(d);
        }


        public virtual JsonResult FineMeasureByRangeMoveLogs(int number, List<int> logIds, int ord = 1)
        {
            try
            {

                List<round_range_log> logs = Db.round_range_log.Include(m => m.round_range_rule).Include(m => m.round_range_rule1).Where(m => logIds.Contains(m.id)).ToList();

                purchase_waybill pWaybill = Db.purchase_waybill.Include(m => m.load_move).FirstOrDefault(m => m.number == number);
                if (pWaybill == null || !(pWaybill.load_move?.Count > 0))
                {
                    throw new WoodpeckerBusinessException("Purchase waybill load was not found");
                }

                var loadCount = pWaybill.load_move.Count;
                ord = Math.Max(Math.Min(ord, loadCount), 1);
                load_move pLoad = pWaybill.load_move.ElementAtOrDefault(ord - 1);
                load_move mload = new load_move();

                if (pLoad != null)
                {
                    foreach (round_range_log log in logs)
                    {
                        mload = log.load_move;
                        log.sort_nr = pLoad.round_range_log.Max(m => (int?)m.sort_nr).Coalesce() + 1;
                        FineMeasurementBeatle.CalculateLog(Db, pLoad, log, true);
                    }
                    FineMeasurementBeatle.UpdateLoadLogMeasurement(Db, pLoad);

                    //the temporary, inbound load is being left intentionally
                    FineMeasurementBeatle.UpdateLoadLogMeasurement(Db, mload);
                }


                return new JsonResponse(pLoad?.id).ToJson();
            }
            catch (Exception ex)
            {
                return new JsonResponse(ex.Message, false).ToJson();
            }
        }

        public virtual ActionResult FineMeasureByRange(int id, GoodsRecordOrigin? doc_type = null)
        {
            var load = Db.load_move.Single(m => m.id == id);
            if (!Global.AppSetting("woody_roundwood_scanners"))
            {
                throw new Exception("Woodpecker: no roundwood scanners set up.");
            }
            

            var model = new FineMeasureByRangeForm();
            model.id = id;
            model.docType = doc_type;
            var system_id_stock = load.round_range_system_id_stock;
            var system_id_trade = load.round_range_system_id_trade;

            
            model.staticData = StaticData.AsString();
            model.rejectReasonsTranslated = EnumDecore.GetValues(typeof(RoundRejectReason)).Select(m => new IdPairArch
            {
                id = m.id,
                archived = m.archived,
                name = Global.Label(m.name)
            }).ToList();
            model.RangeNamesStock = Db.round_range.Where(m => m.round_range_system_id == system_id_stock).ToList().Select(m => new IdPair
                {
                    id = m.id,
                    name = ArchivePrefix(m)
                }).ToList();

            model.RangeNamesTrade = Db.round_range.Where(m => m.round_range_system_id == system_id_trade).Select(m => new IdPair
                {
                    id = m.id,
                    name = m.name
                }).ToList();


            return View(model);
        }

        private static string ArchivePrefix(round_range item)
        {
            return (item.archived ? "(" + Global.Label("Archived") + ") " : "") + item.name;
        }

        public virtual ActionResult FineMeasureByRangeData(int id, GoodsRecordOrigin? doc_type = null)
        {
            var header = FineMeasureHeaderLoad(Db, id);

            var data = new
            {
                mload = FineMeasureHeaderClient(Db, header, doc_type),
                logs = FineMeasureLogsClient(Db, id),
                readonly1 = !QuantityBased.AnyActiveLogs(header),
                extra1 = new { },
                extra2 = new { }
            };
                
            return Content(Global.Serialize(data));
        }


        [HttpPost]
        public virtual ActionResult FineMeasureByRangeSave(List<round_range_log> log_data, load_move mload, List<RoundRangeData> stock_ranges, List<RoundRangeData> trade_ranges, string log_changes_reason, bool confirmed = false)
        {
            try
            {
                var load = FineMeasureHeaderLoad(Db, mload.id);
                FineMeasurementBeatle.RequireIsOpen(Db, load);

                // The load as it was, read apart from this context, for the change log.
                load_move oldLoad;
                using (var db = new EntitiesB())
                    oldLoad = db.load_move.AsNoTracking().Include(m => m.round_range_log).Include(m => m.round_range_load_trade).Single(m => m.id == load.id);

                // A measured load is changed only after the user confirms it.
                if (oldLoad.measured_time != null && !confirmed)
                    return new JsonResponse(Global.Label("The load is already measured. Save the changes?"), false, new { confirm = true }).ToJson();

                load.price_autocalc = mload.price_autocalc;
                if (load.round_range_system_id_stock != mload.round_range_system_id_stock)
                    QuantityBased.ChangeStockRangeSystem(Db, load, mload.round_range_system_id_stock);
                if (load.round_range_system_id_trade != mload.round_range_system_id_trade)
                    QuantityBased.RoundwoodChangeTradeRange(Db, load, mload.round_range_system_id_trade);

                // Logs left out of the posted list are removed; the posted ones are added or updated
                // and their ranges worked out again.
                log_data = log_data ?? new List<round_range_log>();
                foreach (var log in load.round_range_log.Where(m => !log_data.Any(n => n.id == m.id)).ToList())
                {
                    load.round_range_log.Remove(log);
                    Db.round_range_log.Remove(log);
                }
                foreach (var posted in log_data)
                {
                    var log = posted.id == 0 ? new round_range_log { measured_time = Global.NowLocal } : load.round_range_log.Single(m => m.id == posted.id);
                    if (log.diameter_narrow != posted.diameter_narrow || log.length_measured != posted.length_measured || log.id == 0)
                    {
                        log.length_nominal = posted.length_nominal;
                        log.volume_nominal = posted.volume_nominal;
                        log.round_range_id_stock = posted.round_range_id_stock;
                    }
                    log.sort_nr = posted.sort_nr;
                    log.diameter_narrow = posted.diameter_narrow;
                    log.diameter_wide = posted.diameter_wide;
                    log.length_measured = posted.length_measured;
                    log.round_grade_id = posted.round_grade_id;
                    log.reject_reason_id = posted.reject_reason_id;
                    log.deleted_at = posted.deleted_at;
                    FineMeasurementBeatle.CalculateLog(Db, load, log, true);
                }

                if (QuantityBased.AnyActiveLogs(load))
                {
                    // Counters and volumes come from the logs; the trade prices are the user's when
                    // the load's prices are manual.
                    if (load.ManualPrices && trade_ranges != null)
                        foreach (var range in load.round_range_load_trade)
                            range.price = trade_ranges.FirstOrDefault(m => m.id == range.round_range_id)?.price ?? range.price;
                    FineMeasurementBeatle.RefreshRanges(Db, load);
                }
                else
                {
                    // Without logs the ranges hold what the user entered.
                    foreach (var r in stock_ranges ?? new List<RoundRangeData>())
                    {
                        var range = load.round_range_load_stock.SingleOrDefault(m => m.round_range_id == r.id);
                        if (range == null)
                            load.round_range_load_stock.Add(range = new round_range_load_stock { load_move = load, round_range_id = r.id });
                        range.counter = r.counter.Coalesce();
                        range.volume = r.volume.Coalesce();
                        range.price = r.price;
                    }
                    foreach (var r in trade_ranges ?? new List<RoundRangeData>())
                    {
                        var range = load.round_range_load_trade.SingleOrDefault(m => m.round_range_id == r.id);
                        if (range == null)
                            load.round_range_load_trade.Add(range = new round_range_load_trade { load_move = load, round_range_id = r.id });
                        range.counter = r.counter.Coalesce();
                        range.volume = r.volume.Coalesce();
                        range.price = r.price;
                    }
                    FineMeasurementBeatle.SaveLoadQuantity(load);
                }
                QuantityBased.CalculateRoundLoadCost(load);

                if (oldLoad.measured_time != null)
                    FineMeasurementBeatle.LogChanges(Db, oldLoad, load, log_changes_reason);

                Global.EFSave(Db, true, true);
                FineMeasurementBeatle.InMeasureRegister(load);
                return new JsonResponse((object)load.id).ToJson();
            }
            catch (Exception ex)
            {
                return new JsonResponse(ex.Message, false).ToJson();
            }
        }

        public virtual ActionResult FineMeasureClose(int id, GoodsRecordOrigin? doc_type)
        {
            var load = Db.load_move.Single(m => m.id == id);
            if (load.purchase_waybill_id != null)
            {
                return Redirect(Url.Action(MVC.InboundWaybill.Form(load.purchase_waybill_id.Value, null)));
            }
            if (load.invoice_id != null && doc_type == GoodsRecordOrigin.INVOICE_IN)
            {
                return Redirect(Url.Action(MVC.Specification.Form(load.invoice_id.Value)));
            }
            if (load.waybill_id != null)
            {
                return Redirect(Url.Action(MVC.Waybill.Form(load.waybill_id.Value)));
            }
            if (load.processing_step_id_used != null)
            {
                return Redirect(Url.Action(MVC.Work.Form(load.processing_step.processing_work_id, false, load.processing_step_id_used)));
            }
            if (load.processing_step_id_made != null)
            {
                return Redirect(Url.Action(MVC.Work.Form(load.processing_step_made.processing_work_id)));
            }
            throw new Exception("Woodpecker: Unexpected load type");
        }

        public virtual ActionResult RecalcAllRoundwood()
        {
            List<int> load_ids = Db.load_move.Where(m => m.purchase_waybill_id != null).Select(m => m.id).ToList();
            foreach (int load_id in load_ids)
            {
                using (EntitiesB db = new EntitiesB())
                {
                    load_move load = FineMeasurementBeatle.LoadLoad(db, load_id);
                    if (load.round_range_log.Any())
                        FineMeasurementBeatle.RefreshRanges(db, load);
                    FineMeasurementBeatle.SaveLoadQuantity(load);
                    QuantityBased.CalculateRoundLoadCost(load);
                    load.price_orig = load.price;
                    db.SaveSafe(true);
                }
            }
            return Content("OK");
        }

        private load_move FineMeasureHeaderLoad(EntitiesB db, int id)
        {
            var load = db.load_move
                .Include(m => m.purchase_waybill)
                .Include(m => m.invoice)
                .Include(m => m.waybill)
                .Include(m => m.processing_step.processing_work)
                .Include(m => m.processing_step1.processing_work)
                .Include(m => m.round_range_load_stock)
                .Include(m => m.round_range_load_trade)
                .Single(m => m.id == id);
            return load;
        }

        private static object FineMeasureHeaderClient(EntitiesB db, load_move load, GoodsRecordOrigin? doc_type)
        {
            GoodsRecordOrigin origin = QuantityBased.LoadMoveOrigin(load);
            decimal? article_balance_quantity;
            switch (origin)
            {
                case GoodsRecordOrigin.CONSUME_PRODUCTION_ROW:
                    article_balance_quantity = load.processing_step.processing_work.loads_made?.FirstOrDefault()?.quantity;
                    break;
                case GoodsRecordOrigin.CUSTOMER_FLOW_ROW:
                    article_balance_quantity = load.waybill.processing_work?.loads_made?.FirstOrDefault()?.quantity;
                    break;
                default:
                    article_balance_quantity = null;
                    break;
            }
            string heading = QuantityBased.LoadHeading(load, doc_type);
            bool readonly1 = PeriodLockTools.IsLocked(db, load);
            return new
            {
                heading = heading,
                load_id = load.id,
                record_type = (int)origin,
                measured = load.measured_time,
                estimate = load.quantity_estimate,
                quantity = article_balance_quantity.Coalesce(),
                ranges_stock = RangesClientStock(db, load.id, load.round_range_system_id_stock, load.stock_id_from, doc_type==GoodsRecordOrigin.INVOICE_IN),
                ranges_trade = RangesClientTrade(db, load.id, load.round_range_system_id_trade),
                manual_values = load.ManualPrices,
                readonly1,
                price_autocalc = load.price_autocalc,
                trg_system_stock = load.round_range_system_id_stock,
                trg_system_trade = load.round_range_system_id_trade
            };
        }

        private static List<RoundRangeData> RangesClientStock(EntitiesB db, int id, int? system_id, int? location_id, bool isSales)
        {
            List<RoundRangeData> res = new List<RoundRangeData>();
            if (system_id == null) return res;
            List<round_range> ranges = db.round_range.Where(m => m.round_range_system_id == system_id).OrderBy(m => m.sort_nr).ToList();
            var loadStockValues = new List<IdPairQuantity>();

            if (isSales)
            {
                loadStockValues = db.round_stock_by_range.Where(m => m.round_range_system_id == system_id && m.location_id == location_id)
                    .Select(m => new IdPairQuantity
                    {
                        id = m.round_range_id,
                        quantity = m.volume ?? 0
                    }).ToList();
            }

            List<round_range_load_stock> logs = db.round_range_load_stock.Where(m => m.load_move_id == id).ToList();
            foreach (round_range m in ranges)
            {
                decimal? max_available = loadStockValues.SingleOrDefault(m1 => m1.id == m.id)?.quantity;
                round_range_load_stock mdbitem = logs.SingleOrDefault(m1 => m1.round_range_id == m.id);
                if (mdbitem == null)
                {
                    if (!m.archived)
                        mdbitem = new round_range_load_stock();
                    else
                        continue;
                }
                else if (m.archived && mdbitem.volume == 0)
                {
                    continue;
                }
                res.Add(new RoundRangeData
                {
                    id = m.id,
                    name = m.name,
                    counter = mdbitem.counter,
                    volume = mdbitem.volume,
                    price = mdbitem.price,
                    current_stock = max_available ?? 0
                });
            }

            return res;
        }

        private static List<RoundRangeData> RangesClientTrade(EntitiesB db, int id, int? system_id)
        {
            List<RoundRangeData> res = new List<RoundRangeData>();
            if (system_id == null) return res;
            List<round_range> ranges = db.round_range.Where(m => m.round_range_system_id == system_id).OrderBy(m => m.sort_nr).ToList();
            List<round_range_load_trade> logs = db.round_range_load_trade.Where(m => m.load_move_id == id).ToList();
            foreach (round_range m in ranges)
            {
                round_range_load_trade mdbitem = logs.SingleOrDefault(m1 => m1.round_range_id == m.id);
                if (mdbitem == null)
                {
                    if (!m.archived)
                        mdbitem = new round_range_load_trade();
                    else
                        continue;
                }
                else if (m.archived && mdbitem.volume == 0)
                {
                    continue;
                }
                res.Add(new RoundRangeData
                {
                    id = m.id,
                    name = m.name,
                    counter = mdbitem.counter,
                    volume = mdbitem.volume,
                    price = mdbitem.price
                });
            }
            return res;
        }

        private static List<object> FineMeasureLogsClient(EntitiesB db, int id)
        {
            List<round_range_log> logs = db.round_range_log.Include(m => m.round_range_rule).Include(m => m.round_range_rule1).Where(m => m.load_move_id == id).ToList();
            List<object> res = new List<object>();
            foreach (round_range_log m in logs)
            {
                res.Add(new
                {
                    id = m.id,
                    sort_nr = m.sort_nr,
                    measured_time = m.measured_time,
                    round_grade_id = m.round_grade_id,
                    reject_id = m.reject_reason_id,
                    diameter_narrow = m.diameter_narrow,
                    diameter_wide = m.diameter_wide,
                    length = m.length_measured,
                    length_nominal = m.length_nominal,
                    volume_goods = m.volume_nominal,
                    volume_stock = m.volume_measured,
                    trg_stock_id = m.round_range_id_stock,
                    trg_trade_id = m.round_range_rule_trade?.round_range_id,
                    deleted_at = m.deleted_at,
                    counting_approved = m.deleted_at.HasValue
                });
            }
            return res;
        }

        [HttpPost]
        public virtual ActionResult GetRound_stock_by_rangeList(DateTime? history_date, int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            using (var db = new EntitiesB())
            {
                var qval = db.temporary_query_values.Single();
                qval.roundwood_by_range_date = history_date.HasValue ? Base.EndDateTimeTranslate(history_date.Value) : new DateTime(2050, 12, 31);
                Global.EFSave(db, success_refresh: true);

                db.Database.CommandTimeout = 180;
                string res = KendoGridHelper.GetFilteredJsonData(
                    dbContext: db,
                    queryableBase: db.round_stock_by_range.AsQueryable(),
                    skip: skip,
                    take: take,
                    page: page,
                    pageSize: pageSize,
                    defaultSortColumn: "location_id",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: ent => new round_stock_by_rangeGridViewModel
                    {
                        location_id = ent.location_id,
                        article_id = ent.article_id,
                        range_group = ent.range_group,
                        round_range_id = ent.round_range_id,
                        fsc = ent.fsc,
                        cert_id = ent.cert_id,
                        volume = ent.volume,
                        log_count = ent.log_count,
                        total = ent.total,
                        cost = ent.cost,
                        account_id = ent.account_id,
                        round_range_system_id = ent.round_range_system_id,
                        volume_exists = ent.volume_exists,
                        location_archived = ent.location_archived,
                        article_archived = ent.article_archived,
                        range_archived = ent.range_archived,
                        system_archived = ent.system_archived
                    },
                    useObjectHandling: use_object_handling,
                    cacheTime: null);
                qval.roundwood_by_range_date = new DateTime(2050, 12, 31);
                Global.EFSave(db, success_refresh: true);
                return Content(res, "application/json");
            }
        }

        [HttpPost]
        public virtual ActionResult GetRound_stock_by_range_certList(DateTime? history_date, int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            using (var db = new EntitiesB())
            {
                var qval = db.temporary_query_values.Single();
                qval.roundwood_by_range_date = history_date.HasValue ? Base.EndDateTimeTranslate(history_date.Value) : new DateTime(2050, 12, 31);
                Global.EFSave(db, success_refresh: true);

                db.Database.CommandTimeout = 180;
                string res = KendoGridHelper.GetFilteredJsonData(
                    dbContext: db,
                    queryableBase: db.round_stock_by_range_cert.AsQueryable(),
                    skip: skip,
                    take: take,
                    page: page,
                    pageSize: pageSize,
                    defaultSortColumn: "article_id",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: ent => new round_stock_by_range_certGridViewModel
                    {
                        article_id = ent.article_id,
                        location_id = ent.location_id,
                        account_id = ent.account_id,
                        round_range_id = ent.round_range_id,
                        round_range_system_id = ent.round_range_system_id,
                        range_group = ent.range_group,
                        fsc = ent.fsc,
                        volume = ent.volume,
                        log_count = ent.log_count,
                        total = ent.total,
                        cost = ent.cost,
                        volume_exists = ent.volume_exists,
                        location_archived = ent.location_archived,
                        range_archived = ent.range_archived,
                        system_archived = ent.system_archived,
                        article_archived = ent.article_archived,
                        cert_id = ent.cert_id
                    },
                    useObjectHandling: use_object_handling,
                    cacheTime: null);
                qval.roundwood_by_range_date = new DateTime(2050, 12, 31);
                Global.EFSave(db, success_refresh: true);
                return Content(res, "application/json");
            }
        }

        [HttpPost]
        public virtual ActionResult GetRound_stock_by_range_groupList(DateTime? history_date, int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            using (var db = new EntitiesB())
            {
                var qval = db.temporary_query_values.Single();
                qval.roundwood_by_range_date = history_date.HasValue ? Base.EndDateTimeTranslate(history_date.Value) : new DateTime(2050, 12, 31);
                Global.EFSave(db, success_refresh: true);
                db.Database.CommandTimeout = 180;
                string res = KendoGridHelper.GetFilteredJsonData(
                    dbContext: db,
                    queryableBase: db.round_stock_by_range_group.AsQueryable(),
                    skip: skip,
                    take: take,
                    page: page,
                    pageSize: pageSize,
                    defaultSortColumn: "article_id",
                    sort: sort,
                    filter: filter,
                    baseFilter: base_filter,
                    aggregate: aggregate,
                    createObjectDelegate: ent => new round_stock_by_range_groupGridViewModel
                    {
                        article_id = ent.article_id,
                        location_id = ent.location_id,
                        account_id = ent.account_id,
                        round_range_id = ent.round_range_id,
                        round_range_system_id = ent.round_range_system_id,
                        range_group = ent.range_group,
                        fsc = ent.fsc,
                        volume = ent.volume,
                        log_count = ent.log_count,
                        total = ent.total,
                        cost = ent.cost,
                        volume_exists = ent.volume_exists,
                        location_archived = ent.location_archived,
                        range_archived = ent.range_archived,
                        system_archived = ent.system_archived,
                        article_archived = ent.article_archived,
                        cert_id = ent.cert_id
                    },
                    useObjectHandling: use_object_handling,
                    cacheTime: null);
                qval.roundwood_by_range_date = new DateTime(2050, 12, 31);
                Global.EFSave(db, success_refresh: true);
                return Content(res, "application/json");
            }
        }


        public virtual ActionResult IntegrationStatusCheck()
        {
            FineMeasurementBeatle.IntegrationStatusCheck(Db);
            return Content("ok");
        }

        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "RoundLogs";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "RoundLogs";

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public RoundLogsController() { }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RoundLogsController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult FineMeasureBase()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureBase, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ChangeLogsCount()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeLogsCount, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult FineMeasureSpec()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureSpec, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult FineMeasureDone()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureDone, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult LoadData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoadData, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult LoadArticleChange()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoadArticleChange, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult Find()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Find, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GenerateReject()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateReject, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult AddLogTestDiam()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddLogTestDiam, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult RegScanner()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RegScanner, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult RangeSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RangeSave, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult FineMeasureByRangeMoveLogs()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.FineMeasureByRangeMoveLogs, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult FineMeasureByRange()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureByRange, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult FineMeasureByRangeData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureByRangeData, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult FineMeasureByRangeSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureByRangeSave, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult FineMeasureClose()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureClose, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetRound_stock_by_rangeList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_rangeList, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetRound_stock_by_range_certList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_certList, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetRound_stock_by_range_groupList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetRound_stock_by_range_groupList, null);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public RoundLogsController Actions { get { return MVC.RoundLogs; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FineMeasureBase FineMeasureBaseParams { get { return s_params_FineMeasureBase; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ChangeLogsCount ChangeLogsCountParams { get { return s_params_ChangeLogsCount; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FineMeasureSpec FineMeasureSpecParams { get { return s_params_FineMeasureSpec; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FineMeasureDone FineMeasureDoneParams { get { return s_params_FineMeasureDone; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_LoadData LoadDataParams { get { return s_params_LoadData; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_LoadArticleChange LoadArticleChangeParams { get { return s_params_LoadArticleChange; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Find FindParams { get { return s_params_Find; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GenerateReject GenerateRejectParams { get { return s_params_GenerateReject; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AddLogTestDiam AddLogTestDiamParams { get { return s_params_AddLogTestDiam; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_RegScanner RegScannerParams { get { return s_params_RegScanner; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_RangeData RangeDataParams { get { return s_params_RangeData; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_RangeSave RangeSaveParams { get { return s_params_RangeSave; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FineMeasureByRangeMoveLogs FineMeasureByRangeMoveLogsParams { get { return s_params_FineMeasureByRangeMoveLogs; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FineMeasureByRange FineMeasureByRangeParams { get { return s_params_FineMeasureByRange; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FineMeasureByRangeData FineMeasureByRangeDataParams { get { return s_params_FineMeasureByRangeData; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FineMeasureByRangeSave FineMeasureByRangeSaveParams { get { return s_params_FineMeasureByRangeSave; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FineMeasureClose FineMeasureCloseParams { get { return s_params_FineMeasureClose; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetRound_stock_by_rangeList GetRound_stock_by_rangeListParams { get { return s_params_GetRound_stock_by_rangeList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetRound_stock_by_range_certList GetRound_stock_by_range_certListParams { get { return s_params_GetRound_stock_by_range_certList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetRound_stock_by_range_groupList GetRound_stock_by_range_groupListParams { get { return s_params_GetRound_stock_by_range_groupList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        private static readonly ActionNamesClass s_actions = new ActionNamesClass();
        private static readonly ActionParamsClass_FineMeasureBase s_params_FineMeasureBase = new ActionParamsClass_FineMeasureBase();
        private static readonly ActionParamsClass_ChangeLogsCount s_params_ChangeLogsCount = new ActionParamsClass_ChangeLogsCount();
        private static readonly ActionParamsClass_FineMeasureSpec s_params_FineMeasureSpec = new ActionParamsClass_FineMeasureSpec();
        private static readonly ActionParamsClass_FineMeasureDone s_params_FineMeasureDone = new ActionParamsClass_FineMeasureDone();
        private static readonly ActionParamsClass_LoadData s_params_LoadData = new ActionParamsClass_LoadData();
        private static readonly ActionParamsClass_LoadArticleChange s_params_LoadArticleChange = new ActionParamsClass_LoadArticleChange();
        private static readonly ActionParamsClass_Find s_params_Find = new ActionParamsClass_Find();
        private static readonly ActionParamsClass_GenerateReject s_params_GenerateReject = new ActionParamsClass_GenerateReject();
        private static readonly ActionParamsClass_AddLogTestDiam s_params_AddLogTestDiam = new ActionParamsClass_AddLogTestDiam();
        private static readonly ActionParamsClass_RegScanner s_params_RegScanner = new ActionParamsClass_RegScanner();
        private static readonly ActionParamsClass_RangeData s_params_RangeData = new ActionParamsClass_RangeData();
        private static readonly ActionParamsClass_RangeSave s_params_RangeSave = new ActionParamsClass_RangeSave();
        private static readonly ActionParamsClass_FineMeasureByRangeMoveLogs s_params_FineMeasureByRangeMoveLogs = new ActionParamsClass_FineMeasureByRangeMoveLogs();
        private static readonly ActionParamsClass_FineMeasureByRange s_params_FineMeasureByRange = new ActionParamsClass_FineMeasureByRange();
        private static readonly ActionParamsClass_FineMeasureByRangeData s_params_FineMeasureByRangeData = new ActionParamsClass_FineMeasureByRangeData();
        private static readonly ActionParamsClass_FineMeasureByRangeSave s_params_FineMeasureByRangeSave = new ActionParamsClass_FineMeasureByRangeSave();
        private static readonly ActionParamsClass_FineMeasureClose s_params_FineMeasureClose = new ActionParamsClass_FineMeasureClose();
        private static readonly ActionParamsClass_GetRound_stock_by_rangeList s_params_GetRound_stock_by_rangeList = new ActionParamsClass_GetRound_stock_by_rangeList();
        private static readonly ActionParamsClass_GetRound_stock_by_range_certList s_params_GetRound_stock_by_range_certList = new ActionParamsClass_GetRound_stock_by_range_certList();
        private static readonly ActionParamsClass_GetRound_stock_by_range_groupList s_params_GetRound_stock_by_range_groupList = new ActionParamsClass_GetRound_stock_by_range_groupList();
        private static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Index = "Index";
            public readonly string FineMeasureBase = "FineMeasureBase";
            public readonly string ChangeLogsCount = "ChangeLogsCount";
            public readonly string FineMeasureSpec = "FineMeasureSpec";
            public readonly string FineMeasureDone = "FineMeasureDone";
            public readonly string LoadData = "LoadData";
            public readonly string LoadArticleChange = "LoadArticleChange";
            public readonly string Find = "Find";
            public readonly string GenerateReject = "GenerateReject";
            public readonly string AddLogTestDiam = "AddLogTestDiam";
            public readonly string RegScanner = "RegScanner";
            public readonly string Range = "Range";
            public readonly string RangeData = "RangeData";
            public readonly string RangeSave = "RangeSave";
            public readonly string FineMeasureByRangeMoveLogs = "FineMeasureByRangeMoveLogs";
            public readonly string FineMeasureByRange = "FineMeasureByRange";
            public readonly string FineMeasureByRangeData = "FineMeasureByRangeData";
            public readonly string FineMeasureByRangeSave = "FineMeasureByRangeSave";
            public readonly string FineMeasureClose = "FineMeasureClose";
            public readonly string RecalcAllRoundwood = "RecalcAllRoundwood";
            public readonly string GetRound_stock_by_rangeList = "GetRound_stock_by_rangeList";
            public readonly string GetRound_stock_by_range_certList = "GetRound_stock_by_range_certList";
            public readonly string GetRound_stock_by_range_groupList = "GetRound_stock_by_range_groupList";
            public readonly string IntegrationStatusCheck = "IntegrationStatusCheck";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Index = "Index";
            public const string FineMeasureBase = "FineMeasureBase";
            public const string ChangeLogsCount = "ChangeLogsCount";
            public const string FineMeasureSpec = "FineMeasureSpec";
            public const string FineMeasureDone = "FineMeasureDone";
            public const string LoadData = "LoadData";
            public const string LoadArticleChange = "LoadArticleChange";
            public const string Find = "Find";
            public const string GenerateReject = "GenerateReject";
            public const string AddLogTestDiam = "AddLogTestDiam";
            public const string RegScanner = "RegScanner";
            public const string Range = "Range";
            public const string RangeData = "RangeData";
            public const string RangeSave = "RangeSave";
            public const string FineMeasureByRangeMoveLogs = "FineMeasureByRangeMoveLogs";
            public const string FineMeasureByRange = "FineMeasureByRange";
            public const string FineMeasureByRangeData = "FineMeasureByRangeData";
            public const string FineMeasureByRangeSave = "FineMeasureByRangeSave";
            public const string FineMeasureClose = "FineMeasureClose";
            public const string RecalcAllRoundwood = "RecalcAllRoundwood";
            public const string GetRound_stock_by_rangeList = "GetRound_stock_by_rangeList";
            public const string GetRound_stock_by_range_certList = "GetRound_stock_by_range_certList";
            public const string GetRound_stock_by_range_groupList = "GetRound_stock_by_range_groupList";
            public const string IntegrationStatusCheck = "IntegrationStatusCheck";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_FineMeasureBase
        {
            public readonly string doc_id = "doc_id";
            public readonly string doc_type = "doc_type";
            public readonly string load_id = "load_id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_ChangeLogsCount
        {
            public readonly string doc_type = "doc_type";
            public readonly string length = "length";
            public readonly string diameter = "diameter";
            public readonly string amount = "amount";
            public readonly string article_id = "article_id";
            public readonly string stock_id = "stock_id";
            public readonly string doc_id = "doc_id";
            public readonly string load_id = "load_id";
            public readonly string reject_reason_id = "reject_reason_id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_FineMeasureSpec
        {
            public readonly string id = "id";
            public readonly string doc_type = "doc_type";
            public readonly string load_id = "load_id";
            public readonly string tablet = "tablet";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_FineMeasureDone
        {
            public readonly string id = "id";
            public readonly string done_load_id = "done_load_id";
            public readonly string doc_type = "doc_type";
            public readonly string tablet = "tablet";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_LoadData
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_LoadArticleChange
        {
            public readonly string id = "id";
            public readonly string article_id = "article_id";
            public readonly string original_id = "original_id";
            public readonly string load_length = "load_length";
            public readonly string load_description = "load_description";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Find
        {
            public readonly string waybill_search_number = "waybill_search_number";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GenerateReject
        {
            public readonly string load_id = "load_id";
            public readonly string items = "items";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_AddLogTestDiam
        {
            public readonly string diam = "diam";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_RegScanner
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_RangeData
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_RangeSave
        {
            public readonly string data = "data";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_FineMeasureByRangeMoveLogs
        {
            public readonly string number = "number";
            public readonly string logIds = "logIds";
            public readonly string ord = "ord";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_FineMeasureByRange
        {
            public readonly string id = "id";
            public readonly string doc_type = "doc_type";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_FineMeasureByRangeData
        {
            public readonly string id = "id";
            public readonly string doc_type = "doc_type";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_FineMeasureByRangeSave
        {
            public readonly string log_data = "log_data";
            public readonly string mload = "mload";
            public readonly string stock_ranges = "stock_ranges";
            public readonly string trade_ranges = "trade_ranges";
            public readonly string log_changes_reason = "log_changes_reason";
            public readonly string confirmed = "confirmed";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_FineMeasureClose
        {
            public readonly string id = "id";
            public readonly string doc_type = "doc_type";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetRound_stock_by_rangeList
        {
            public readonly string history_date = "history_date";
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetRound_stock_by_range_certList
        {
            public readonly string history_date = "history_date";
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetRound_stock_by_range_groupList
        {
            public readonly string history_date = "history_date";
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ViewsClass
        {
            private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string FineMeasureBase = "FineMeasureBase";
                public readonly string FineMeasureByRange = "FineMeasureByRange";
                public readonly string FineMeasureByRange_template = "FineMeasureByRange.template";
                public readonly string FineMeasureSpec = "FineMeasureSpec";
                public readonly string Range = "Range";
                public readonly string Range_template = "Range.template";
            }
            public readonly string FineMeasureBase = "~/Views/RoundLogs/FineMeasureBase.cshtml";
            public readonly string FineMeasureByRange = "~/Views/RoundLogs/FineMeasureByRange.cshtml";
            public readonly string FineMeasureByRange_template = "~/Views/RoundLogs/FineMeasureByRange.template.cshtml";
            public readonly string FineMeasureSpec = "~/Views/RoundLogs/FineMeasureSpec.cshtml";
            public readonly string Range = "~/Views/RoundLogs/Range.cshtml";
            public readonly string Range_template = "~/Views/RoundLogs/Range.template.cshtml";
        }
    }
}
