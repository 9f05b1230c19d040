/*
 * Serves work-related pages and text or JSON feeds: monthly worker lists, label numbering and
 * printing, processing reports, a planning schedule, product generation from a contract delivery,
 * and a work search for combo boxes. The processing report is the core. Report and ReportMonth
 * both feed ProcessingReportData, which narrows three report queries by the same filters and then
 * moves rows that appear in both input and output into a separate list. Most actions use the
 * controller's shared Db context, while OutputData opens and disposes its own.
 * GenerateByContractSave saves a new work first, then saves each generated product one at a time.
 */
namespace telvorio.Controllers
{
    using System;
    using System.Linq;
    using System.Data.Entity;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using QuabeRio;
    using Newtonsoft.Json;
    using telvorio.Models;
    using telvorio.Enums;
    using dc = telvorio.Classes;
    using QuabeRio.AppData;
    using WorkStatus = telvorio.Enums.ProcessingWorkStatus;

    public partial class WorkController: QuabeRio.DbController
    {
        /// <summary>
        /// Builds six month buckets, the current month and the five before it. Each holds the users
        /// who ran a processing step starting in that month or took part in one through
        /// processing_hand, sorted by fullname then name.
        /// </summary>
        public virtual ActionResult PayRollList()
        {
            dc.PayrollListForm model = new dc.PayrollListForm();
            for (int i = 0; i < 6; i++)
            {
                // Each start is the first of the current month moved back i months, so in March
                // i=2 gives the first of January. End is the next month's first, which makes the
                // range half-open.
                DateTime start = new DateTime(Global.NowLocal.Year, Global.NowLocal.Month, 1).AddMonths(-i);
                DateTime end = start.AddMonths(1);
                model.Months.Add(new dc.PayrollListMonth()
                {
                    Start = start,
                    Workers = (from m in Db.wr_user
                               where m.processing_step.Any(n => start <= n.start_time && n.start_time < end)
                                  || m.processing_hand.Any(n => start <= n.processing_step.start_time && n.processing_step.start_time < end)
                               orderby m.fullname, m.name
                               select m).ToList()
                });
            }

            return View(model);
        }

        /// <summary>
        /// Suggests the next label number for a prefix and returns it as plain text.
        /// </summary>
        public virtual ActionResult GetNextLabel(string prefix)
        {
            // Takes the highest number_last among labels with this prefix and adds one. With no
            // labels the nullable Max gives null, so the result is 1.
            long last_lable = (from m in Db.processing_label
                               where m.number_prefix == prefix
                               select (long?)m.number_last).Max().GetValueOrDefault() + 1;


            // Takes the highest number2 among products whose number1 equals the prefix, or 0 when
            // there are none.
            long last_manual_reg = (from m in Db.product
                               where m.number1 == prefix
                               select (long?)m.number2).Max().GetValueOrDefault();

            // When products already carry higher numbers, the result jumps to the next whole
            // hundred above them: 234 gives 234 - 34 + 100 = 300, and exactly 300 gives 400.
            if(last_manual_reg > last_lable)
            {
                last_lable = last_manual_reg - last_manual_reg % 100 + 100;
            }

            return Content(last_lable.ToString());
        }

        /// <summary>
        /// Loads the sheet rows for the given id and renders them through the ManualRegSheet
        /// report. The file is named after the bench and uses the current user's language.
        /// </summary>
        public virtual ActionResult PrintLabels(int id)
        {
            Models.ManualRegSheetData data = new Models.ManualRegSheetData(id);
            return dc.Shared.PrintedTelerikReport($"ManualRegSheet.trdx", data.Rows, "RegSheet_" + data.bench_name, null, Access.User.language);
        }

        /// <summary>
        /// Builds the month view for one executor account. It passes no order or work, so only the
        /// account and month filtering applies, and it renders the Report view.
        /// </summary>
        [PageLayout(PageLayoutType.Wide)]
        public virtual ActionResult ReportMonth(int year, int month, int account_id, int cert_id = 0, int species_id = 0, bool? ht5630 = null)
        {
            return View(MVC.Work.ActionNames.Report, ProcessingReportData(0, 0, cert_id, account_id, year, month, species_id, ht5630));
        }

        /// <summary>
        /// Builds the order view: id is the order (contract) id, with optional narrowing to one of
        /// its works.
        /// </summary>
        [PageLayout(PageLayoutType.Wide)]
        public virtual ActionResult Report(int id, int work_id = 0, int cert_id = 0, int species_id = 0, bool? ht5630 = null)
        {
            return View(ProcessingReportData(id, work_id, cert_id, 0, 0, 0, species_id, ht5630));
        }

        /// <summary>
        /// Gathers the report rows into three lists (input, through and output), narrowed by
        /// whichever arguments are non-zero or non-null, and fills the filter combo lists.
        /// </summary>
        private ProcessingReportView ProcessingReportData(int order_id, int work_id, int cert_id, int account_id, int year, int month, int species_id, bool? ht5630)
        {
            ProcessingReportView model = new ProcessingReportView();
            // Input and through come from the same report_in source, split on the through flag,
            // while output comes from report_out. Each query stays unexecuted until ToList, so
            // every Where below becomes part of one database query per list.
            IQueryable<product_processing_report_common> input = Db.product_processing_report_in.Where(m => !m.through).OrderBy(m => m.work_number).ThenBy(m => m.processing_partition_id).ThenBy(m => m.mark).ThenBy(m => m.number);
            IQueryable<product_processing_report_common> through = Db.product_processing_report_in.Where(m => m.through).OrderBy(m => m.work_number).ThenBy(m => m.processing_partition_id).ThenBy(m => m.mark).ThenBy(m => m.number);
            IQueryable<product_processing_report_common> output = Db.product_processing_report_out.OrderBy(m => m.processing_partition_id).ThenBy(m => m.sent).ThenBy(m => m.mark).ThenBy(m => m.number);
            if (order_id != 0)
            {
                model.order = Db.contract.Find(order_id);
                model.unspecified_processing_partition_warning = true;
                model.hide_work = false;
                input = input.Where(m => m.processing_order_id == order_id);
                through = through.Where(m => m.processing_order_id == order_id);
                output = output.Where(m => m.processing_order_id == order_id);
                // work_id only has an effect when an order is also given.
                if (work_id != 0)
                {
                    model.work_id = work_id;
                    input = input.Where(m => m.work_id == work_id);
                    through = through.Where(m => m.work_id == work_id);
                    output = output.Where(m => m.work_id == work_id);
                }
            }

            // When both an order and an account are given, this branch runs last, so its warning
            // and hide_work values win.
            if (account_id != 0)
            {
                model.unspecified_processing_partition_warning = false;
                model.hide_work = true;
                // Filters start_time on a half-open month range. Year and month must form a valid
                // date or the DateTime constructor throws.
                DateTime start = new DateTime(year, month, 1);
                DateTime end = start.AddMonths(1);
                model.month = start;
                model.account_id = account_id;
                input = input.Where(m => m.account_id_executor == account_id && m.start_time >= start && m.start_time < end);
                through = through.Where(m => m.account_id_executor == account_id && m.start_time >= start && m.start_time < end);
                output = output.Where(m => m.account_id_executor == account_id && m.start_time >= start && m.start_time < end);
            }

            if (species_id != 0)
            {
                input = input.Where(m => m.species_id == species_id);
                through = through.Where(m => m.species_id == species_id);
                output = output.Where(m => m.species_id == species_id);
            }

            // The app setting chooses which column, ht5630 or h5630, the flag is compared with.
            if (ht5630 != null)
            {
                if (Global.AppSetting("woody_new_selection_based_treatments"))
                {
                    input = input.Where(m => m.ht5630 == ht5630);
                    through = through.Where(m => m.ht5630 == ht5630);
                    output = output.Where(m => m.ht5630 == ht5630);
                }
                else
                {
                    input = input.Where(m => m.h5630 == ht5630);
                    through = through.Where(m => m.h5630 == ht5630);
                    output = output.Where(m => m.h5630 == ht5630);
                }
            }

            model.through = through.ToList();

            var i = input.ToList();
            var o = output.ToList();
            List<product_processing_report_common> io = new List<product_processing_report_common>();

            // Certificate filtering runs on the loaded lists because it calls a C# helper for each
            // row. cert_id is cast to the CertSource enum.
            if (cert_id != 0)
            {
                dc.CertSource cs = (dc.CertSource)cert_id;
                i = i.Where(m => dc.CertHelper.BelongsTo(m.cert_id, cs)).ToList();
                model.through = model.through.Where(m => dc.CertHelper.BelongsTo(m.cert_id, cs)).ToList();
                o = o.Where(m => dc.CertHelper.BelongsTo(m.cert_id, cs)).ToList();
            }

            // Collects each id found in both input and output, once. For example, input ids 5,7
            // and output ids 7,9 give ids [7].
            List<int> ids = new List<int>();
            for (int a = 0; a < i.Count; a++)
            {
                for (int b = 0; b < o.Count; b++)
                {
                    if (i[a].id == o[b].id && !ids.Contains(i[a].id))
                        ids.Add(i[a].id);
                }
            }
            // Moves those rows from input to in_and_out and drops them from output. Walking
            // backwards keeps indexes valid while removing, and it leaves in_and_out in reverse
            // input order. In the example, input ends as [5], output as [9] and in_and_out as [7].
            for (int a = i.Count - 1; a >= 0; a--)
            {
                if (ids.Contains(i[a].id))
                {
                    io.Add(i[a]);
                    i.RemoveAt(a);
                }
            }
            for (int a = o.Count - 1; a >= 0; a--)
            {
                if (ids.Contains(o[a].id))
                {
                    o.RemoveAt(a);
                }
            }



            model.input = i;
            model.output = o;
            model.in_and_out = io;

            model.work_id = work_id;
            model.cert_id = cert_id;
            model.species_id = species_id;
            model.ht5630 = ht5630;
            


            // Work choices are limited to the order's works, so for the month report (order 0)
            // this matches only works whose contract_id is 0.
            model.ComboLists.Add(
                "work_id", 
                Db.processing_work.Where(m => m.contract_id == order_id)
                    .Include(m => m.processing_bench)
                    .ToList()
                    .Select(m => new { id = m.id, title = m.number_full + " " + m.processing_bench.name }));

            model.ComboLists.Add("cert_id", typeof(dc.CertSource), false, false, "..");
            model.ComboLists.Add("species_id", dc.ComboFiller.GetSpecies(0));
            model.ComboLists.Add(
                "account_id",
                Db.account.Where(m => m.processing_executor).Select(m => new IdPair() { id = m.id, name = m.name }).ToList());
            // Offers fixed yes and no choices for the flag filter.
            model.ComboLists.Add(
                "ht5630", 
                new[] 
                {
                    new { id = true, title = "Yes"},
                    new { id = false, title = "No"}
                });


            return model;
        }

        [PageLayout(PageLayoutType.Wide)]
        public virtual ActionResult Planning()
        {
            return View();
        }

        /// <summary>
        /// Produces the planning schedule as JSON, with one expanded root row per bench and one
        /// child row per processing output, linked to its bench through ParentID.
        /// </summary>
        public virtual ActionResult OutputData()
        {
            // Uses its own context, disposed once the response is built, instead of the shared Db.
            using(EntitiesDiligent db = new EntitiesDiligent())
            {
                List<OutputSchedule> all = new List<OutputSchedule>();
                var benches = db.processing_bench.ToList();
                foreach(var bench in benches)
                {
                    // Bench rows use the bench id as ID and span from a fixed start date up to
                    // now.
                    all.Add(new OutputSchedule()
                    {
                        ID = bench.id.ToString(),
                        OrderID = 0,
                        ParentID = null,
                        Title = bench.name,
                        Start = new DateTime(2018, 02, 01),
                        End = Global.NowLocal,
                        Expanded = true
                    });
                }

                var datas = db.processing_output.Include(m => m.processing_output_group.processing_work).Include(m => m.species).ToList();

                // Output rows add 1000000 to their id, so their IDs differ from bench IDs while
                // those stay below that value. Start, end and number come from the work of the
                // output's group.
                all.AddRange(
                    datas.Select(m => new OutputSchedule()
                {
                    ID = (m.id + 1000000).ToString(),
                    OrderID = m.id,
                    ParentID = m.processing_output_group.processing_work.processing_bench_id.ToString(),
                    Title = m.mark + " " + dc.Shared.DisplaySizes(m.height_nominal, m.width_nominal) + " " + m.length_min + "/" + m.length,
                    Start = m.processing_output_group.processing_work.StartTime, 
                    End = m.processing_output_group.processing_work.DueTimeDisplay,
                    Number = m.processing_output_group.processing_work.number,
                    Expanded = false
                }).ToList());

                
                // Fills gaps: a missing start becomes now and a missing end becomes two days after
                // the start. Each title then gets the volume (three decimals) and the work number
                // appended.
                foreach (var sched in all)
                {
                    if (!sched.Start.HasValue)
                        sched.Start = Global.NowLocal;

                    if (!sched.End.HasValue)
                        sched.End = sched.Start.Value.AddDays(2);

                    sched.Title = sched.Title + " " + Global.Display(sched.Volume, 3) + "m3 (work " + sched.Number + ")";
                }

                return Content(JsonConvert.SerializeObject(all));
            }
            
        }

        public virtual ActionResult OutputDataSave()
        {
            return Content("");
        } 

        public virtual ActionResult OutputDataDelete()
        {
            return Content("");
        }

        public virtual ActionResult GenerateByContract(int id)
        {
            return View(id);        //contract_delivery id
        }

        /// <summary>
        /// Creates a work on the supplier's first bench, meaning the lowest id whose location
        /// belongs to the order's supplier; First throws if there is none. It adds a step run by
        /// the current user and the first team, then generates count products from the delivery.
        /// </summary>
        public virtual ActionResult GenerateByContractSave(int id, int count)
        {
            int tmpl_id = Global.AppSettingInt("woody_packs_generation_by_contract_order_id").Coalesce();
            contract_delivery delivery = Db.contract_delivery.Include(m => m.contract_goods.contract).Single(m => m.id == id);
            contract order = delivery.contract_goods.contract;

            processing_bench pbench2 = Db.processing_bench.Where(m => m.location.account_id == order.account_id_supplier).OrderBy(m => m.id).First();

            processing_work work = new processing_work()
            {
                contract_id = order.id,
                StartTime = Global.NowLocal,
                DueTimeDisplay = Global.NowLocal,
                processing_bench = pbench2
            };
            // The number is generated before saving, so the work is stored with it.
            work.number = NumberGeneration(Db, null);

            processing_step step = new processing_step()
            {
                processing_work = work,
                start_time = Global.NowLocal,
                user_id_operator = Access.ID,
                processing_team_id = Db.processing_team_c.First().id
            };
            Db.processing_work.Add(work);
            // The work is saved before any product is generated.
            Db.EFSave();

            for (int i = 0; i < count; i++)
            {
                product pp = dc.DbTableMapper.MapAProductFromContract(delivery);
                pp.contract_delivery = delivery;
                // The delivery's goods must define pieces per pack and length, since both feed
                // GenerateProduct.
                if (delivery.contract_goods.ppp == null || delivery.contract_goods.length == null)
                {
                    throw new Exception("Woodpecker: Can't generate products when contract has no pieces per pack (or length) specified");
                }

                // The product mapped from the delivery is passed in as a template. The result is
                // then tied to the contract, the delivery and the new step, and saved on its own.
                product product = dc.ProcessingTools.GenerateProduct(
                Db, work, null, delivery.contract_goods.ppp.Value, delivery.contract_goods.length.Value, null, pp, false, null, false);
                product.contract_id =  delivery.contract_goods.contract_id;
                product.contract_delivery_id = delivery.id;

                product.processing_step_made = step;
                Db.product.Add(product);
                Db.EFSave();
            }

            // Redirects to the new work's form.
            return Redirect(Url.Action(MVC.Work.Form(work.id)));
        }

        /// <summary>
        /// Returns works as JSON, up to the combo limit, as id, name and title entries. Name is the
        /// work number, and title is the contract number plus the customer name.
        /// </summary>
        public virtual ActionResult ComboAjaxSearch(int original_id = 0, bool show_more = false, int? reset_id = null)
        {
            string filter = Request.QueryString["filter[filters][0][value]"].Coalesce();

            var query = Db.processing_work.Include(m => m.contract.account1);
            // A positive original_id looks up that single work and ignores both the archive rule
            // and the typed filter.
            if(original_id > 0)
            {
                query = query.Where(m => m.id == original_id);
            }
            else
            {
                // A work is excluded only when it is both flagged archived and has the archived
                // status.
                query = query.Where(m => !m.archived || m.work_status_id != (int)WorkStatus.archived);
                if (!string.IsNullOrEmpty(filter))
                {
                    // Matches the whole number exactly or the start of the suffix, so filter 12
                    // matches number 12 but not number 123.
                    query = query.Where(m => m.number.ToString() == filter || m.number_suffix.StartsWith(filter));
                }
            }
            // The reset_id work, if any, sorts first (true before false), followed by the newest
            // ids.
            var data = query.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.id).Take(Global.ComboLimit(show_more)).ToList();
            var result = data.Select(m => new IdPairTitle() { id = m.id, name = m.number.ToString(), title = m.contract.number_full + " " + m.contract.account_customer.name }).ToList();
            return Content(Global.Serialize(new { result }), "application/json");
        }
    }
}
