using telvorio.Classes;
using telvorio.InventoryValue;
using telvorio.Models;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.AppData.Common;
using WrGlobal = QuabeRio.Global;
using WrAccess = QuabeRio.Access;
using Roundwood = telvorio.Classes.Roundwood;

namespace telvorio.Controllers
{
    public partial class StockController : QuabeRio.DbController
    {
        [HttpGet]
        [PageSecurity(Security.Stock_Group, Security.StockTaking)]
        public virtual ActionResult TakingManual(int? booking_id)
        {
            if (booking_id == null)
            {
                List<booking> active_bookings = ActiveStockTakingBookings(Db);
                if (active_bookings.Count > 1) return Redirect(Url.Action(MVC.Stock.TakingManualSelection()));
                else if (active_bookings.Count == 1) booking_id = active_bookings.Single().id;
            }
            List<int> commitedProducts = new List<int>();

            int account_id = ProcessingTools.LocalAccountID(Db);

            List<product> products = (from m in Db.product.Include(m => m.product_tag).Include(m => m.product2).Include(m => m.product2.product_piece).Include(m => m.processing_output.processing_bench).Include(m => m.processing_bench) where m.account_id_stock == account_id && m.invoice_id == null && m.processing_work_id_in == null && m.wrote_off == false select m).ToList();
            if (booking_id != null) commitedProducts = (from m in Db.booking_product where m.booking_id == booking_id select m.product_id).ToList();
            SearchViewModel svm = new SearchViewModel();
            svm.items = new ProcessingPackList();
            svm.items.booking_id = booking_id;
            svm.items.packs = new List<ProcessingPack>();
            svm.items.disable_function_halls = true;
            svm.items.disable_function_tags = true;
            svm.items.disable_function_map = true;
            // Used to set scroll position, when setting meta data.
            List<StringPair> prefixPairs = new List<StockController.StringPair>();
            products = GetSortedProducts(products);
            bool human_sorting = Global.AppSetting("woody_stocktaking_human_sorting");
            // 5% increments
            int twenty_fifth = products.Count / 21;

            if (products.Count > 0) for (int i = 1; i <= 20; i++)
                {
                    product p = products[i * twenty_fifth];

                    string s = human_sorting ? p.adjusted_number : p.number;
                    prefixPairs.Add(new StockController.StringPair() { s1 = s, s2 = p.number });
                }
            // Lastly determine the lit point per pack
            int pairCount = 0;

            foreach (product p in products)
            {
                string scroll_point = "";
                string p_sort_field = human_sorting ? p.adjusted_number : p.number;

                if ((pairCount < prefixPairs.Count) && p_sort_field.CompareTo(prefixPairs[pairCount].s1) >= 0)
                {
                    scroll_point = prefixPairs[pairCount].s1;
                    pairCount++;
                }

                svm.items.packs.Add(new ProcessingPack(p, account_id) { scroll_point = scroll_point, in_booking = commitedProducts.Contains(p.id) });
            }
            svm.items.benches = ComboFiller.GetHalls(Db, account_id);
            svm.items.current_work_id = 0;
            svm.items.tags = ComboFiller.GetTags(Db);
            svm.items.display_sub_totals = false;

            svm.ComboLists.Add("hall_id", ComboFiller.GetHalls(account_id));

            svm.ComboLists.Add("prefix_filter", prefixPairs.Select(m => new { id = m.s1, name = m.s2 }).ToList());

            List<object> status_filter_source = new List<object>() {
                new { id = "stocktaking-no", name = QuabeRio.Global.Label("Not Found") } ,
                new { id = "stocktaking-yes", name = QuabeRio.Global.Label("Found") },
                new { id = "stocktaking-pending", name = QuabeRio.Global.Label("Pending") }
            };

            svm.ComboLists.Add("status_filter", status_filter_source);

            List<object> treatment_filter_source = new List<object>() {
                new { id = "js-stock-treatment-no", name = QuabeRio.Global.Label("No") },
                new { id = "js-stock-treatment-yes", name = QuabeRio.Global.Label("Yes") },
            };

            svm.ComboLists.Add("treatment_filter", treatment_filter_source);

            return View(svm);
        }

        [HttpGet]
        [PageSecurity(Security.Stock_Group, Security.StockTaking)]
        public virtual ActionResult TakingManualSelection()
        {
            return View(ActiveStockTakingBookings(Db));
        }

        private static List<product> GetSortedProducts(List<product> products)
        {
            foreach (product p in products)
            {
                string number = p.number1.Replace("'", "");
                string number2 = null;
                int slashPosition = -1;
                string number3 = "0";
                string number3Temp;
                int i;

                if (p.number2 != null)
                {
                    p.adjusted_prefix = number.Replace("/", "");
                    number2 = p.number2.ToString();
                }
                else if (number.Contains("/"))
                {
                    slashPosition = number.IndexOf("/");
                    p.adjusted_prefix = number.Substring(0, slashPosition);
                    number2 = number.Substring(slashPosition + 1);
                    if (!Int32.TryParse(number2.Substring(number2.Length - 1), out i))
                    {
                        number3 = "";
                    }
                }
                else
                {
                    p.adjusted_prefix = number;
                    number2 = "0";
                }
                // if ends with '
                number3Temp = (p.number3 == null ? number3 : p.number3).Replace("'", "");
                // after removing '
                p.adjusted_prefix = p.adjusted_prefix.PadRight(10, '0');
                p.adjusted_number = p.adjusted_prefix + (number2 + number3Temp).PadLeft(15, '0');
            };

            if (Global.AppSetting("woody_stocktaking_human_sorting")) products = products.OrderBy(m => m.adjusted_number).ToList();
            else products = products.OrderBy(m => m.number).ToList();
            return products;
        }

        [HttpGet]
        [Obsolete]
        [PageSecurity(Security.Stock_Group, Security.StockTaking)]
        public virtual ActionResult Taking()
        {
            return Redirect(Url.Action(MVC.Stock.TakingManual()));
        }

        [HttpPost]
        [PageSecurity(Security.Stock_Group, Security.StockTaking)]
        public virtual ActionResult TakingData()
        {
            List<product> products = (from m in Db.product where m.invoice_id == null && m.processing_work_id_in == null select m).ToList();
            return Content(WrGlobal.Serialize(products));
        }

        [HttpPost]
        [PageSecurity(Security.Stock_Group, Security.StockTaking)]
        public virtual ActionResult DocLink(int? act_id, int? work_made_id, int? invoice_id, int? work_used_id, int pack_id)
        {
            string url;

            if (act_id != null) url = Global.Url.Action(MVC.InboundWaybill.Form(act_id, null));
            else if (work_made_id != null) url = Global.Url.Action(MVC.Work.Form(work_made_id.Value, false, null, false));
            else if (invoice_id != null) url = Global.Url.Action(MVC.Specification.Form(invoice_id.Value));
            else if (work_used_id != null) url = Global.Url.Action(MVC.Work.Form(work_used_id.Value, false, null, false));
            else throw new Exception("Woodpecker: No document ID specified");


            return Redirect(url);
        }

        [HttpGet]
        [PublicSecurity(Security.PeriodClosure)]
        public virtual ActionResult PeriodClosureForm(int id)
        {
            PeriodClosureVueModel m = new PeriodClosureVueModel();

            m.vueModel = new VueModel();

            m.vueModel.id = id;
            m.vueModel.mainData = Global.Serialize(PeriodClosureData(Db, id), true);

            m.vueModel.staticData = StaticData.AsString();

            m.snapshotsGrid = new GridViewModel("", 20, false);
            m.snapshotsGrid.AddLink = Global.Path ?? "";
            m.snapshotsGrid.AddTarget = Global.ViewModeMobile ? "_self" : "";
            m.snapshotsGrid.DataUrl = Global.Path + "Generated/GetPeriod_closure_action_usernamesList";
            m.snapshotsGrid.AddSorting(new GridSort[] { new GridSort() { Field = "closed_timestamp", Dir = "desc" } });
            Db.Configuration.LazyLoadingEnabled = false;
            m.snapshotsGrid.ApplyUrlOptions();

            return View(m);
        }

        private static object PeriodClosureData(EntitiesB db, int id, string feedback = "")
        {
            period_closure m = db.period_closure.Include(x => x.period_closure_action).SingleOrDefault(x => x.id == id);
            if (m == null) m = new period_closure();
            Roundwood.PeriodClosureRoundwoodStats roundwoodStats = Roundwood.PeriodClosureRoundwoodMapper.Load(db, m.id);
            var main = new {

                id = m.id,
                end_date = m.end_date.Date,
                ClosedDate = m.ClosedDate,
                rounded = Shared.Rounded,
                volume_stats = roundwoodStats,

                can_calculate_manually = false
            };
            var root = new {
                main = main,
                error = false,
                feedback = new { message = feedback }
            };

            return root;
        }

        [HttpPost]
        [PublicSecurity(Security.PeriodClosure)]
        public virtual ActionResult PeriodClosureSave(int id, DateTime end_date)
        {
            period_closure m = Db.period_closure.Include(x => x.period_closure_action).SingleOrDefault(x => x.id == id);

            if (m == null)
            {
                m = new period_closure();
                Db.period_closure.Add(m);
            }

            m.end_date = end_date.AddDays(1).AddSeconds(-1);

            Global.EFSave(Db, true);

            return Content(WrGlobal.Serialize(new { id = m.id.ToString() }));

        }


        [HttpPost]
        [PublicSecurity(Security.PeriodClosure)]
        public virtual ActionResult CalculateThisPeriod(int id, bool close)
        {
            string message;

            try
            {
                message = Engine.Calculate(Db, id, close);
            }
            catch (Exception ex)
            {
                message = ex.Message;
                QuabeRio.Exceptions.LogError(ex); 
            }

            return Content(Global.Serialize(PeriodClosureData(Db, id, message)));
        }

        [HttpPost]
        [PublicSecurity(Security.PeriodClosure)]
        public virtual ActionResult OpenThisPeriod(int id)
        {
            string feedback = "OK";

            var this_period = Db.period_closure.Include(m => m.period_closure_action).Single(m => m.id == id);

            var later_periods = Db.period_closure.Include(m => m.period_closure_action).ToList().Where(m => m.end_date > this_period.end_date && m.ClosedDate.HasValue).Count();

            if (later_periods > 0)
            {
                feedback = "Can't open this period, newer closed periods exist.";
            }
            else
            {
                var closure_action = Db.period_closure_action.SingleOrDefault(m => m.period_closure_id == id && !m.opened_timestamp.HasValue);

                if (closure_action != null)
                {
                    closure_action.opened_timestamp = WrGlobal.NowLocal;
                    closure_action.opened_user_id = WrAccess.ID;
                }

                Global.EFSave(Db, true);
            }

            return Content(Global.Serialize(new { feedback = new { message = feedback } }));
        }

        public static void ApplyPackNumberSelection(GridViewModel grid)
        {
            if (Settings.pack_legacy_number)
            {
                grid.AddHidden(new string[] { "number" });
            }
            else
            {
                grid.AddHidden(new string[] { "number_legacy" });
            }
        }

        private static void RequireProcessingWorkOutPeriodOpen(EntitiesB db, List<product> products)
        {
            IEnumerable<int> processing_work_ids = products.Where(m => m.processing_work_id_out.HasValue).Select(m => m.processing_work_id_out.Value);
            RequireEarliestWorkPeriodOpen(db, processing_work_ids);
        }

        private static void RequireEarliestWorkPeriodOpen(EntitiesB db, IEnumerable<int> workIds)
        {
            processing_work first_work = db.processing_work.Where(m => workIds.Contains(m.id)).OrderBy(m => m.stock_make).FirstOrDefault();
            PeriodLockTools.RequireIsOpen(db, first_work);
        }

        private static void RequireProcessingWorkInPeriodOpen(EntitiesB db, List<product> products)
        {
            IEnumerable<int> processing_work_ids = products.Where(m => m.processing_work_id_in.HasValue).Select(m => m.processing_work_id_in.Value);
            RequireEarliestWorkPeriodOpen(db, processing_work_ids);
        }

        [HttpGet]
        [PublicSecurity(Security.FingerJointReport)]
        public virtual ActionResult TimberReport(int id, bool finger_jointed)
        {
            TimberReport report = TimberReportQuery.Create(id, finger_jointed);
            VueModel m = new VueModel { mainData = Global.Serialize(report) };

            return View(m);
        }

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Stock";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public StockController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected StockController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_work_out()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_work_out, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_mark()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_mark, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_hall()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_hall, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_contract()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_contract, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_delivery()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_delivery, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_grade()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_grade, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_packaging()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_packaging, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_cert()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_cert, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_group()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_group, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_processing_partition()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_processing_partition, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_supply()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_supply, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult update_comment()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.update_comment, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Reserve()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Reserve, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult get_hall_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.get_hall_list, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult EmailBooking()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EmailBooking, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult UpdateHistoryQueryDate()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateHistoryQueryDate, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Sizes()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Sizes, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ChangeProductsIBWB()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeProductsIBWB, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Round_link()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Round_link, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult RoundRangeLink()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundRangeLink, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PlanningStockLink()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PlanningStockLink, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult FilterGoods()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FilterGoods, null);
        }

    }
}
