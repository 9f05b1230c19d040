/*
 * Serves the tablet screens for processing work. NotifySave pushes a work-changed signal over
 * SignalR to tablet and desktop clients. ReturnUnused turns leftover pieces of a product back into
 * a new pack on the step's work, using the shared output/pack generation and then saving bookings.
 * ProductionReport gathers everything a user produced, consumed, treated, moved or measured during
 * one day or month into a single list, adds per-work pack totals, and fills the date and user
 * dropdowns for the view.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Microsoft.AspNet.SignalR;
using telvorio.Classes;
using telvorio.Hubs;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : DbController
    {
        /// <summary>
        /// Broadcasts only while the app setting is off. With all_tablets true, every tablet
        /// including the caller gets BrodcastWorkChanged and desktops skip client_id. Otherwise
        /// tablets skip client_id and every desktop is told, along with the current user's system
        /// name.
        /// </summary>
        public static void NotifySave(int work_id, string client_id, bool all_tablets = false)
        {

            if (!Global.AppSetting("temp_disable_tablet_work_autoreload"))
            {
                var context = GlobalHost.ConnectionManager.GetHubContext<BaseHub>();
                if (all_tablets)
                { context.Clients.All.BrodcastWorkChanged(work_id); context.Clients.AllExcept(client_id).BrodcastWorkChangedForDesktop(work_id, Access.User.name_system); }
                else { context.Clients.AllExcept(client_id).BrodcastWorkChanged(work_id); context.Clients.All.BrodcastWorkChangedForDesktop(work_id, Access.User.name_system); }
            }
        }

        /// <summary>
        /// Returns a fixed response with useAsBuffer false whatever productID is given.
        /// </summary>
        public virtual JsonResult UseAsBuffer(int productID)
        {
            return new QuabeRio.Classes.JsonResponse("Use as buffer not changed", true, new { useAsBuffer = false }).ToJson();
        }

        public virtual ActionResult ReturnUnused(int id, int pieces, int step_id)
        {
            // The product's article, grade, treatment, purchase sizes, undersize, length and mark
            // are copied into a one-pack insert model, so the returned pack matches the source
            // product.
            var product = Db.product.FirstOrDefault(m => m.id == id);

            var viewModel = new Models.InsertPackModel
            {
                processing_partition_id = 4009,
                packs = new List<Models.InsertPackData>
            {
                new Models.InsertPackData
                {
                    prefix_qlty_id = 4009,
                    article_id = product.article_id,
                    grade_id = product.grade_id,
                    treatment_id = product.treatment_id_active ?? product.treatment_id,
                    height = product.height_purchase,
                    width = product.width_purchase,
                    undersize = product.sizes_under,
                    lengths = new List<Models.LengthSelect>
                    {
                        new Models.LengthSelect
                        {
                            // A single length entry uses the product's length as both id and
                            // display name, and the returned piece count serves as both its pieces
                            // and ppp.
                            id = product.length,
                            name = product.length.ToString(),
                            pieces = pieces
                        }
                    },
                    ppp = pieces,
                    mark = product.mark
                }
            }
            };

            // First throws when no step has step_id, so the action cannot go on without a step.
            var step = Db.processing_step.First(m => m.id == step_id);

            // Checked before any generation so nothing is produced or booked for a finished work.
            AssertWorkIsNotFinished(Db, step.processing_work);
            var outputs = new List<product>();
            var destroys = new List<string>();
            // Generated products are collected in outputs, and only that list is written to
            // bookings next.
            GenerateOutputAndPack(viewModel, Db, step.processing_work, outputs, step, destroys, true);
            ProductCalculations.SaveToBookings(Db, outputs);
            return Content("Ok");


        }

        public virtual ActionResult ProductionReport(string date = null, int? user_id = null)
        {
            DateTime searchDateEnd, searchDate;
            // "Y" is the year-month pattern. A match covers the whole month, e.g. March gives
            // March 1 00:00:00 to March 31 23:59:59.
            if (DateTime.TryParseExact(date, "Y", CultureInfo.CurrentCulture, DateTimeStyles.None, out searchDate))
            {
                searchDateEnd = searchDate.AddMonths(1).AddSeconds(-1);
            }
            else
            {
                // Otherwise the "M" month-day pattern is tried. If it fails, searchDate stays
                // MinValue and today is used, and the range is that single day.
                DateTime.TryParseExact(date, "M", CultureInfo.CurrentCulture, DateTimeStyles.None, out searchDate);
                searchDate = searchDate != DateTime.MinValue ? searchDate : DateTime.Now.Date;
                searchDateEnd = searchDate.AddDays(1).AddSeconds(-1);
            }


            // Workers always get their own report. Other roles may choose a user and default to
            // themselves.
            if (Shared.UserOptions.role_worker)
            {
                user_id = Access.ID;
            }
            else
            {
                user_id = user_id ?? Access.ID;
            }

            // Steps that overlap the range and where the user is the team operator or a team
            // member. Each later query starts from this set.
            var query = Db.processing_step.Where(m => m.start_time <= searchDateEnd && (m.end_time == null || m.end_time >= searchDate) && (m.processing_team_c.user_id_operator == user_id || m.processing_team_c.processing_team_member_c.Any(n => n.user_id == user_id))).AsQueryable();

            // Products created by these steps are flagged true and products consumed (product1, by
            // actual_used) false. ToList comes before Select so the report items are built in
            // memory.
            var result = query.SelectMany(m => m.product).Where(m => m.wr_created >= searchDate && m.wr_created <= searchDateEnd).ToList().Select(m => new Models.ProductionReportItem(m, true)).ToList();
            result.AddRange(query.SelectMany(m => m.product1).Where(m => m.actual_used >= searchDate && m.actual_used <= searchDateEnd).ToList().Select(m => new Models.ProductionReportItem(m, false)).ToList());
            result.AddRange(query.Select(m => m.processing_work).Distinct().SelectMany(m => m.processing_treatment).Where(m => m.wr_created >= searchDate && m.wr_created <= searchDateEnd).ToList().Select(m => new Models.ProductionReportItem(m)).ToList());
            result.AddRange(query.SelectMany(m => m.load_move1).Where(m => m.wr_created >= searchDate && m.wr_created <= searchDateEnd).ToList().Select(m => new Models.ProductionReportItem(m,true)).ToList());
            result.AddRange(query.SelectMany(m => m.load_move).Where(m => m.wr_created >= searchDate && m.wr_created <= searchDateEnd).ToList().Select(m => new Models.ProductionReportItem(m, false)).ToList());
            // A semicolon-separated list of measurement dimension names to leave out.
            var hiddenMeasurements = Global.AppSettingStr("temp_production_report_hide_measurements").Coalesce().Split(';');
            // Measurements are also limited to those the user recorded personally.
            result.AddRange(query.SelectMany(m => m.measurement_value).Where(m => !hiddenMeasurements.Contains(m.measurement_dimension.name) && m.worker_id == user_id && m.wr_created >= searchDate && m.wr_created <= searchDateEnd).ToList().Select(m => new Models.ProductionReportItem(m)).ToList());
            // Adds one total row per work and pack type, with quantities summed and the latest
            // created time. Its sort is one lower than the group's first item, and product_id is
            // 0. The groups are materialized before AddRange, so totals never include themselves.
            result.AddRange(result.Where(m => m.type.Contains("Pack")).GroupBy(m => m.workName + m.type).Select(m => new Models.ProductionReportItem
            {
                product_id = 0,
                workName = m.First().workName,
                creator = m.First().creator,
                created = m.Max(n => n.created),
                name = m.First().type,
                type = m.First().type,
                sort = m.First().sort - 1,
                quantity = m.Sum(n => n.quantity),
                ppp = m.Sum(n => n.ppp),
                quantity2 = m.Sum(n => n.quantity2),
                uom = m.First().uom,
                uom2 = m.First().uom2,
                benchGroup = m.First().benchGroup,
                benchName = m.First().benchName
            }).ToList());

            var model = new Models.ProductionReportForm
                        {
                            user_id = user_id,
                            date = searchDate.ToString(searchDate.Day == DateTime.Now.Day ? "M" : "Y"),
                            items = result.OrderByDescending(m => m.created).ToList()
                        };

            var dateList = new List<object> { };
            var age = 0;
            // Only the age 0 pass adds entries: today in "M" form and the current month in "Y"
            // form. The remaining iterations add nothing.
            while (age < DateTime.Now.Day)
            {
                if (age == 0)
                {
                    dateList.Add(new
                                 {
                                     date = DateTime.Now.Date.AddDays(-1 * age).ToString("M"),
                                 });
                    dateList.Add(new
                    {
                        date = DateTime.Now.Date.AddMonths(-1 * age).ToString("Y"),
                    });
                    
                }

                age++;
            }
            // Then adds the twelve preceding months.
            for (int i = 1; i < 13; i++)
            {
                dateList.Add(new
                             {
                                 date = DateTime.Now.Date.AddMonths(-1 * i).ToString("Y"),
                             });
            }

            model.ComboLists.Add("date", dateList, value_field: "date", text_field: "date");

            List<IdPair> userList;

            if (Shared.UserOptions.role_worker)
            {
                userList = new List<IdPair> { new IdPair(QuabeRio.Access.ID, Access.User.name_system) };
            }
            else
            {
                // Archived users are left out unless one is the selected user, so the current
                // selection still appears in the list.
                userList =
                    Db.wr_user_dyn.Where(m => !m.archived || m.id == model.user_id)
                        .OrderBy(m => m.name_fixed)
                        .ToList()
                        .Select(m => new IdPair(m.id, m.name_fixed))
                        .ToList();
            }

            model.ComboLists.Add("user_id", userList, value_field: "id", text_field: "name");

            return View(model);

        }

    }
}
