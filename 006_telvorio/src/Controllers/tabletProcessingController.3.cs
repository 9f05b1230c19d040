/*
 * Builds the view models a tablet uses for processing work, and handles the request that turns a
 * described pack into stored products. LoadPacksList gathers the booked packs for a booking. When
 * there are none, it prefills the filters from the booking's first rule, then attaches tags, halls
 * and combo lists. LoadDescribeNewPackModel collects the outputs and incoming products of one work
 * and derives a shared length list and narrowed grade, treatment and article choices. It then
 * emits one pack row per collected output. GenerateOutputs creates products from the posted model,
 * saves them to bookings and answers with their ids and numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Access;
using static QuabeRio.Base;
using telvorio.Models;
using telvorio.Classes;
using System.Data.Entity;
using System.ServiceModel.Security.Tokens;
using telvorio.Enums;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : DbController
    {
        /// <summary>
        /// The caller's filter_sizes can be replaced from the booking rule before it is stored on
        /// the model, so the rule only takes effect when the booking has no booked packs.
        /// </summary>
        private PacksListModel LoadPacksList(int? bookingID, int? workID, string benchName, string workNumber, string orderNumber, string filter_sizes, bool forklift, int? step_id, int local_account_id, string filter_number)
        {
            var model = new PacksListModel  {  };

            var booked_packs = new List<ProcessingPack>();
            if (bookingID != null)
            {
                // Each booked product is wrapped in a ProcessingPack bound to the local account.
                booked_packs = ProcessingTools.GetBookedProducts(Db, bookingID.Value).Select(m => new ProcessingPack(m, local_account_id)).ToList();

                //If there are no booked packs for this booking, then try to look for filled out booking rule line info
                if (booked_packs.Count == 0)
                {
                    var booking = Db.booking.Find(bookingID);
                    // Only the first rule of the booking is used; a missing booking or rule leaves
                    // every filter as passed in.
                    var rule = booking?.booking_rule.FirstOrDefault();
                    if (rule != null)
                    {
                        model.filter_species_id = rule.species_id;
                        model.filter_grade_id = rule.grade_id;
                        model.filter_mark = rule.mark;
                        // A size filter is built only when an exact height is set and neither
                        // height_min nor width_min is. Format 0.## drops trailing zeros, so height
                        // 2.50 and width 10.00 give "2.5x10".
                        if (rule.height != null && rule.height_min == null && rule.width_min == null)
                        {
                            filter_sizes = rule.height.Value.ToString("0.##");
                            if (rule.width != null)
                                filter_sizes += "x" + rule?.width.Value.ToString("0.##");
                        }
                        // KD is Yes when the rule's treatment has a kd_percent value and No when
                        // it has none; without a treatment the filter stays unset.
                        if (rule.treatment != null)
                            model.filter_kd_id = rule.treatment.kd_percent.HasValue ? (int)YesNo.Yes : (int)YesNo.No;

                    }
                }
            }

            // Archived tags are left out, and the rest are sorted by sort_nr descending, then
            // name; current_work_id falls back to 0 when no work is given.
            model.booked_packs = new ProcessingPackList
            {
                packs = booked_packs,
                tags = Db.tag.Where(m => m.archived == false).OrderByDescending(m => m.sort_nr).ThenBy(m => m.name).ToList(),
                benches = ComboFiller.GetHalls(Db, local_account_id),
                current_work_id = workID ?? 0
            };
            model.forklift = forklift;
            model.filter_sizes = filter_sizes;
            model.filter_number = filter_number;
            model.workID = workID ?? 0;
            model.step_id = step_id;
            model.bookingID = bookingID;
            model.benchName = benchName;
            model.workNumber = workNumber;
            model.orderNumber = orderNumber;

            // Each key matches a model field name such as filter_species_id, pairing that filter
            // with its list of choices.
            model.ComboLists.Add("measurement_worker_id", ComboFiller.GetStepOperators(Db, step_id));
            model.ComboLists.Add("filter_species_id", ComboFiller.GetSpecies(Db));
            model.ComboLists.Add("filter_grade_id", ComboFiller.GetGrades(Db, 0));
            model.ComboLists.Add("filter_processing_partition_id", ComboFiller.GetProcessingPartitions(0));
            model.ComboLists.Add("filter_pack_prefix", ComboFiller.GetPackPrefixes(Db));
            // KD choices come from the YesNo enum, the same values assigned to filter_kd_id above.
            model.ComboLists.Add("filter_kd_id", typeof(YesNo), false, false);
            return model;
        }

        // GET: /TabletProcessing/DescribeNewPack
        public virtual ActionResult DescribeNewPack(int id, int step_id, int processing_partition_id, int? output_id, bool abc_packs = false)
        {
            return View(LoadDescribeNewPackModel(id, step_id, processing_partition_id, output_id, abc_packs));
        }

        /// <summary>
        /// Builds the pack entry form for one work. The partition decides which outputs become
        /// rows, whether lengths are shown by partition or by product, and how grades, treatments
        /// and articles are narrowed. The work is checked before anything else is loaded.
        /// </summary>
        private InsertPackModel LoadDescribeNewPackModel(int workID, int step_id, int processing_partition_id, int? output_id, bool abc_packs)
        {
            AssertWorkIsNotFinished(Db, workID);
            // Mixed length is on only when entry by multiple steps is off and the mix-length
            // default setting is on.
            InsertPackModel model = new InsertPackModel { mix_length = !Global.AppSetting("woody_pack_entry_by_multiple_steps") && Global.AppSetting("woody_production_mix_length_default") };
            model.abc_packs = abc_packs && !model.mix_length; //If mix length is true, always set abc packs to false, latter has to be adjusted by operator use button, thats how this is designed
            // A null or unknown output_id yields a new output with the default price basis, so
            // model.output can be read later without a null check.
            model.output = Db.processing_output.FirstOrDefault(m => m.id == output_id) ?? new processing_output { timber_unit_id = Shared.DefaultPriceBasis };
            // A real output overrides the requested partition with the partition of its output
            // group.
            if (output_id != null)
                processing_partition_id = model.output.processing_output_group.processing_partition_id.Value;

            var partitions_for_summary = new List<int?> { 4005, //reels, 
                                                            4006, //orts
                                                            4011 //ends, 
                                                            };
            var partitions_for_reject = new List<int?> { 4007, // delkvistquality
                                                         4008, // reject
                                                        };
            // Lengths by partition covers the summary partitions listed above, lengths by product
            // is partition 4009 only, and articles need partition 4010 with pack articles enabled.
            bool show_lengths_by_partition = partitions_for_summary.Contains(processing_partition_id),
                 show_lengths_by_product = processing_partition_id == 4009,
                 show_article = (processing_partition_id == 4010 && Shared.PackArticles);

            var show_both_profiles = Global.AppSetting("woody_tablet_work_pack_show_both_profiles");

            model.is_reject = partitions_for_reject.Contains(processing_partition_id);
            var lengths = new List<LengthSelect>();
            model.work = Db.processing_work.Include(m => m.processing_bench).First(m => m.id == workID);

            model.step_id = step_id;
            model.output_id = output_id;
            model.ComboLists.Add("measurement_worker_id", ComboFiller.GetStepOperators(Db, step_id), "id", "name", "..", false, false);
            // Outputs are narrowed to the partition only when lengths are shown by partition or by
            // product; otherwise null is passed as the partition.
            var outputs = ComboFiller.GetProcessingOutputsByWork(Db, model.work.id, !(show_lengths_by_partition || show_lengths_by_product) ? null : (int?)processing_partition_id);
            var outputs_to_add = new List<processing_output>();
            model.packs = new List<InsertPackData>();
            model.processing_partition_id = processing_partition_id;

            // The current partition is flagged as default and sorted first, the rest by name.
            var prefixes = EnumDecore.Get<ProcessingOutputPartition>().Values.Select(m => new ProcessingPartitionPrefix { name = m.custom_data, id = m.id, default_value = (m.id == processing_partition_id) }).OrderByDescending(m => m.default_value).ThenBy(m => m.name).ToList();
            model.prefixes = new List<ProcessingPartitionPrefix>();
            var products = Db.product.Include(m => m.product_piece).Where(m => m.processing_work_id_in == model.work.id).ToList();
            
            List<int> grade_ids = new List<int>(), treatment_ids = new List<int>(), article_ids = new List<int>();
            // Keeps the first prefix of each name, so on a name clash the default one survives
            // because it was sorted first.
            foreach (var prefix in prefixes)
                if (model.prefixes.Count(m => m.name == prefix.name) == 0)
                    model.prefixes.Add(prefix);
            foreach (var op in outputs)
            {
                AddLengths(lengths, op.length);

                // Each output gets the distinct non-empty marks of all outputs with the same
                // nominal size, e.g. two 50x100 outputs marked A and B both get [A, B].
                if(show_both_profiles || show_lengths_by_partition) 
                    op.marks = outputs.Where(m => string.IsNullOrEmpty(m.mark) == false && m.width_nominal == op.width_nominal && m.height_nominal == op.height_nominal).Select(m => m.mark).Distinct().ToList();

                // An output becomes a pack row unless the partition is 4009 without both profiles,
                // or the partition is 4007.
                if (show_both_profiles || processing_partition_id != 4009) //Dont add for products from products if not both, we have sliders for this in ui
                    if(processing_partition_id != 4007) //Cannot add reject sizes over ui
                  AddOutputs(outputs_to_add, op);

                if (show_both_profiles || show_lengths_by_partition)
                {
                    // Null ids are recorded as 0 and removed after the loops.
                    grade_ids.Add(op.grade_id ?? 0); treatment_ids.Add(op.treatment_id ?? 0);
                }
                if (show_article)
                    article_ids.Add(op.article_id ?? 0);
            }
            // Only in this mode are incoming products narrowed to the current partition before
            // they feed lengths, ids and rows.
            if(show_both_profiles)
            {
                products = products.Where(m => m.processing_partition_id == processing_partition_id).ToList();
            }

            foreach (var prod in products)
            {
                // A product with at most one piece adds its own length; otherwise each piece adds
                // its length.
                if (prod.product_piece.Count <= 1)
                    AddLengths(lengths, prod.length);
                else
                    foreach (var prod_piece in prod.product_piece)
                        AddLengths(lengths, prod_piece.length);

                if (show_lengths_by_product)
                {
                    grade_ids.Add(prod.grade_id ?? 0); treatment_ids.Add(prod.treatment_id ?? 0);
                    // Both the treatment and the active treatment of a product are offered.
                    treatment_ids.Add(prod.treatment_id_active ?? 0); //Add delkvist condition as well
                }
                if (show_article)
                    article_ids.Add(prod.article_id ?? 0);

                // The flag is true only when lengths are shown by partition and both profiles is
                // off.
                AddOutputs(outputs_to_add, prod, show_lengths_by_partition && show_both_profiles == false);
            }

            // Zeros and duplicates are removed; an empty list leads to an empty grade, treatment
            // or article set below.
            grade_ids = grade_ids.Where(m => m > 0).Distinct().ToList();
            treatment_ids = treatment_ids.Where(m => m > 0).Distinct().ToList();
            article_ids = article_ids.Where(m => m > 0).Distinct().ToList();


            // Reject partitions offer every non-archived reject grade instead of the collected
            // ids.
            if (model.is_reject)
                model.grades = Db.grade.Where(m => m.archived == false && m.reject).OrderBy(m => m.name).ToList();
            else
                model.grades = Db.grade.Where(m => grade_ids.Contains(m.id)).ToList();

            model.grades_all = Db.grade.Where(m => m.archived == false).OrderBy(m => m.name).ToList();
            model.treatments = Db.treatment.Where(m => treatment_ids.Contains(m.id)).ToList();
            model.treatments_all = Db.treatment.Where(m => m.archived == false).OrderBy(m => m.name).ToList();
            model.articles = Db.article.Where(m => article_ids.Contains(m.id)).ToList();
            // The full article list is loaded only when articles are shown, and is empty
            // otherwise.
            model.articles_all = show_article ? Db.article.Where(m => m.archived == false).OrderBy(m => m.name).ToList() : new List<article>();

            model.ComboLists.Add("packs[].grade_id", model.grades_all);
            model.ComboLists.Add("packs[].treatment_id", model.treatments_all);
            model.ComboLists.Add("packs[].article_id", model.articles_all, "id", "name_full", "..", false, false);

            // Lengths are sorted by id once, and this one list instance is shared by every pack
            // row.
            lengths = lengths.OrderBy(m => m.id).ToList();
            foreach (var op in outputs_to_add)
            {
                var ppp = Coalesce(op.ppp);

                // Grade defaults to the default-flagged grade, with ties broken by name; treatment
                // and article default to the first by name, or 0 when there is none. The prefix
                // defaults to the first entry, which is the current partition when it is in the
                // enum.
                model.packs.Add(new InsertPackData
                {
                    height = Coalesce(op.height_nominal),
                    width = Coalesce(op.width_nominal),
                    default_output_id = op.id,
                    ppp = ppp,
                    marks = op.marks ?? new List<string>(),
                    lengths = lengths,

                    grade_id = (model.grades.Any() ? model.grades.OrderByDescending(m => m.default_value).ThenBy(m => m.name).First().id : 0),
                    treatment_id = model.treatments.OrderBy(m => m.name).FirstOrDefault()?.id ?? 0,
                    article_id = model.articles.OrderBy(m => m.name).FirstOrDefault()?.id ?? 0,

                    mark = "",
                    prefix_qlty_id = model.prefixes[0].id
                });
            }
            // Rows are shown ordered by height, then width.
            model.packs = model.packs.OrderBy(m => m.height).ThenBy(m => m.width).ToList();
            return model;
        }

        /// <summary>
        /// The work is reloaded by the id in the posted model and checked. GenerateOutputAndPack
        /// then fills products and idList, which SaveToBookings and the response both use.
        /// </summary>
        public virtual ActionResult GenerateOutputs(InsertPackModel model)
        {
            // Single throws unless exactly one work matches the posted id.
            var work = Db.processing_work.Include(m => m.processing_bench).Single(m => m.id == model.work.id);
            AssertWorkIsNotFinished(Db, work);
            List<product> products = new List<product>();
            processing_step step = Db.processing_step.First(m => m.id == model.step_id);
            var idList = new List<string>();
            GenerateOutputAndPack(model, Db, work, products, step, idList);
            ProductCalculations.SaveToBookings(Db, products);
            // The numbers are joined with a line-break tag so the client can show them as one
            // block next to the product ids.
            return Content(Global.Serialize(new { ids = products.Select(m => m.id).ToList(), numbers = string.Join("</br>", idList) }));
        }
    }
}
