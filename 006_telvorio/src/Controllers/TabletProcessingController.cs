using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers {
    public partial class TabletProcessingController : DbController {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "TabletProcessing";

        public virtual ActionResult Index() {
            return RedirectToAction("BenchesList");
        }

        public virtual ActionResult BenchesList(string redirect_url) {
            if (ProcessingTools.BenchID == 0 || Shared.UserOptions.role_supervisor) {
                var vm = new BenchesListModel();
                var benches = Db.processing_bench.Where(m => !m.archived && !m.virtual_stock_only);

                var benchAccountId = ProcessingTools.LocalAccountId(Db);
                if (Shared.MultiCompany && benchAccountId.HasValue) {
                    benches = benches.Where(m => m.location.account_id == benchAccountId);
                }

                vm.benches = benches.OrderBy(m => m.name).ToList();
                vm.redirect_url = redirect_url.EmptyIsNull();
                return View(vm);
            }

            return RedirectToAction("WorksList", new { id = ProcessingTools.BenchID });
        }

        public virtual ActionResult SetBench(int id, string redirect_url) {
            ProcessingTools.SetBench(id, System.Web.HttpContext.Current);

            return string.IsNullOrWhiteSpace(redirect_url) || !Url.IsLocalUrl(redirect_url) ? Redirect(Url.Action(MVC.TabletProcessing.WorksList(id))) : Redirect(redirect_url);
        }

        public virtual ActionResult WorksList(int id, string redirectMessage = null, bool? forklift = null, bool? skip_redirect_to_single_work = false) {
            id = id > 0 ? id : ProcessingTools.BenchID;
            ProcessingTools.SetBench(id, System.Web.HttpContext.Current);

            var benchWorks = Db.processing_work
                .Include(m => m.processing_bench)
                .Include(m => m.contract.account1);

            var works = benchWorks
                .Where(m =>
                    (forklift == true && m.processing_bench.fork_lift == true || forklift != true && m.processing_bench_id == id) &&
                    !m.archived && !m.contract.archived &&
                    m.contract.status_id != 5003 && m.work_status_id != null && m.work_status_id != 4032 && m.work_status_id != 4034)
                .OrderBy(m => m.processing_bench.name)
                .ThenByDescending(m => m.sort_nr).ThenBy(m => m.start_time)
                .ToList();

            if (works.Count() == 1) {
                return Redirect(Url.Action(MVC.TabletProcessing.WorkersList(works.FirstOrDefault().id, null, null)));
            } else {
                var model = new WorksListModel();
                model.redirect_message = redirectMessage ?? "";
                foreach (var work in works) {
                    var groups = work.processing_output_group.Where(m => m.processing_partition_id == 4005 || m.processing_partition_id == 4011).SelectMany(m => m.processing_output).ToList();
                    var output = groups.FirstOrDefault(m => m.processing_output_group.processing_partition_id == 4005);
                    if (output == null) output = groups.FirstOrDefault();

                    string rawMaterial = "";
                    var rule = work.booking?.booking_rule.FirstOrDefault();
                    if (rule != null) {
                        rawMaterial = Shared.DisplaySizes(rule.height_min, rule.height, rule.width_min, rule.width, rule.length, rule.length_min);
                    }
                    model.works.Add(new WorkWithFirstProduct {
                        Started = work.work_status_id == 4031,
                        Work = work,
                        FirstArticle = QuabeRio.Global.AppSetting("woody_tablet_work_list_show_sizes_first") ? output?.sizes_or_article : output?.article_or_sizes,
                        RawMaterial = rawMaterial,
                        RawMaterialInstruction = rule?.instruction,
                        Paint = (output != null ? output.treatment?.treatment_paint?.name : null) + " " + output?.treatment_refinement,
                        BenchPaints = Db.processing_bench.Find(id)?.function_paint ?? false,
                    });
                }

                return View(model);
            }
        }

        [QuabeRio.PageLayout(QuabeRio.PageLayoutType.HTML5)]
        public virtual ActionResult StepList() {
            var items = new List<StepListLink>();

            var steps = Db.processing_step.Include(m => m.processing_work.contract).Include(m => m.processing_team_c.wr_user1).Include(m => m.processing_work.processing_bench)
                .Where(m => !m.processing_work.archived)
                .OrderByDescending(m => m.start_time).ThenByDescending(m => m.processing_work.number).Take(150).ToList();

            foreach (var step in steps) {
                items.Add(new StepListLink {
                    step_time = step.start_time.Date.Display() + " " + (step.night_shift ? " *" : ""),
                    work_number = step.processing_work.number_full,
                    user_name = step.processing_team_c.wr_user1.name_system,
                    bench_name = step.processing_work.processing_bench.name,
                    name = step.start_time.Display() + " " + step.processing_work.number_full + " " + step.processing_team_c.wr_user1.fullname,
                    url = Global.Path + "TabletProcessing/Work/" + step.processing_work_id + "?step_id=" + step.id,
                    output_volume = 0,
                    input_count = 0,
                    input_volume = 0,
                    outcome_percentage = 0
                });
            }

            return View(items);
        }

        public virtual ActionResult WorkersList(int id, int? step_id, int? sample_team_id) {
            var work = Db.processing_work.Single(m => m.id == id);

            string redirect;
            if (AssertWorkIsNotFinishedShouldRedirect(Db, work, out redirect)) {
                return RedirectToWorksList(redirect);
            }

            int? team_id;
            if (step_id > 0) {
                team_id = Db.processing_step.Single(m => m.id == step_id).processing_team_id;
            } else {
                team_id = sample_team_id;
            }

            var model = Team.WorkersList(Db, work.processing_bench_id, team_id);
            model.step_id = step_id;
            model.work = work;
            model.last_step = work.processing_step.Where(m => m.end_time == null).OrderByDescending(m => m.start_time).FirstOrDefault();

            return View(model);
        }

        public virtual ActionResult WorkersListSave(int id, int? step_id, int operator_id, string team_string) {
            return Redirect(WorkersListSet(Db, id, step_id, operator_id, team_string, null));
        }

        public virtual ActionResult WorkersListSaveFixed(int id, int fixed_team_id) {
            return Redirect(WorkersListSet(Db, id, null, null, null, fixed_team_id));
        }

        public virtual ActionResult EndStep(int id, bool logout = false) {
            var step = Db.processing_step.SingleOrDefault(m => m.id == id);

            string redirect;
            if (AssertWorkIsNotFinishedShouldRedirect(Db, step.processing_work, out redirect)) {
                if (logout) {
                    Access.LogOut();
                }
                return RedirectToWorksList(redirect);
            }

            if (step.end_time == null) {
                step.end_time = Global.NowLocal;
                Db.SaveSafe(true);
            }

            if (logout) {
                Access.LogOut();
            }

            return Redirect(Url.Action(MVC.TabletProcessing.WorkersList(step.processing_work_id, null, null)));
        }

        private static string WorkersListSet(EntitiesB db, int id, int? step_id, int? operator_id, string team_string, int? fixed_team_id) {
            AssertWorkIsNotFinished(db, id);

            processing_step step;
            processing_team_c team;

            List<Models.TeamMember> workers;
            int operator_id2;
            if (fixed_team_id == null) {
                step = db.processing_step.FirstOrDefault(m => m.id == step_id);
                workers = Team.DeserializeTeamMembers(team_string);

                if (!operator_id.HasValue)
                    throw new Exception("Woodpecker: operator_id must be set for new step");

                operator_id2 = operator_id.Value;

                team = Team.UpdateTeam(db, step, operator_id2, workers);
            } else {
                step = null;

                var workWithBench = db.processing_work.Find(id);
                team = db.processing_team_c.Find(fixed_team_id);
                workers = Team.WorkersList(db, workWithBench.processing_bench_id, fixed_team_id).selected_workers;
                operator_id2 = team.user_id_operator;
            }

            step = SetTeam(db, id, step, team);
            Team.ReverseTeamCache(db, step, operator_id2, workers);

            Team.LinkWorkersToBenches(db, id, operator_id, team_string);

            Global.EFSave(db, true, true);
            return Global.Url.Action(MVC.TabletProcessing.Work(id, step.id, false));
        }

        private static processing_step SetTeam(EntitiesB db, int work_id, processing_step step, processing_team_c team) {
            if (step != null) {
                step.processing_team_c = team;
            } else {
                EndPreviousSteps(db, work_id, team.id);

                step = new processing_step {
                    start_time = Global.NowLocal,
                    processing_team_c = team,
                    processing_work_id = work_id,
                };
                db.processing_step.Add(step);
            }

            step.user_id_operator = team.user_id_operator;

            return step;
        }

        private static void EndPreviousSteps(EntitiesB db, int work_id, int team_id) {
            var steps = db.processing_step
                .Where(m =>
                    m.processing_work_id == work_id &&
                    m.end_time == null).ToList();

            foreach (var step in steps)
                step.end_time = Global.NowLocal;
        }
        

        [ValidateInput(false)]
        public virtual ActionResult PacksList(int? bookingID = null, int? workID = null, string benchName = null, string workNumber = null, string orderNumber = null, string filter_sizes = null, bool forklift = false, int? step_id = null, string filter_number = null) {
            string redirect;
            if (workID != null && AssertWorkIsNotFinishedShouldRedirect(Db, workID.Value, out redirect)) {
                return RedirectToWorksList(redirect);
            }

            var model = LoadPacksList(bookingID, workID, benchName, workNumber, orderNumber, filter_sizes, forklift, step_id, ProcessingTools.LocalAccountID(Db), filter_number);
            return View(model);
        }

        public virtual ActionResult SearchFromStock(string prefix, string number, string sizes, string mark, int? species_id, int? grade_id, int? ppp, int? processing_partition_id, int workID, YesNo? kd_id) {
            if ((string.IsNullOrEmpty(prefix) && string.IsNullOrEmpty(number) && string.IsNullOrEmpty(sizes) && string.IsNullOrEmpty(mark) && !species_id.HasValue && !grade_id.HasValue && !ppp.HasValue && !processing_partition_id.HasValue) && !kd_id.HasValue) {
                return Content("1");
            }

            using (var svg = new EntitiesDiligent()) {
                var model = GetPacksListPackModel(svg, prefix, number, sizes, mark, species_id, grade_id, ppp, processing_partition_id, workID, kd_id);

                if (model.packs.Count > 0) {
                    return PartialView("PacksListPack", model);
                }

                return Content("<div id='sfs-no-result'>" + Global.Label("No packs found") + "</div>");
            }
        }
    }
}
