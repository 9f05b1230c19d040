/*
 * Turns the packs entered on the tablet into output products for a processing work and records
 * them for the caller. Each pack with at least one length carrying pieces is tied to a processing
 * output: the one named in the model, an existing matching one, or a newly created group and
 * output. Then products are generated per length, or as one mixed-length product. Each new product
 * closes the previous unfinished product of the same output. The product and its description are
 * appended to the caller's lists. The context is saved after each structural step, so ids exist
 * before later queries and calls use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using telvorio.Models;
using QuabeRio.AppData;
using QuabeRio;
using static QuabeRio.Global;
using telvorio.Classes;
using telvorio.Models;
using System.Data.Entity;
using Newtonsoft.Json;
using static QuabeRio.AppData.Common;
using Microsoft.AspNet.SignalR;
using telvorio.Enums;
using System.Runtime.Caching;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : DbController
    {
        /// <summary>
        /// The two caller-owned lists, products_for_bookings and new_product_numbers, are only
        /// appended to. When rerurnToUse is true, every product created here is moved to the
        /// processed buffer.
        /// </summary>
        private static void GenerateOutputAndPack(InsertPackModel model, EntitiesB db, processing_work work, List<product> products_for_bookings, processing_step step, List<string> new_product_numbers, bool rerurnToUse = false)
        {
            product product = null;
            string label = null;
            List<LengthSelect> lengths = null;
            // Work status is updated once, before any pack is handled.
            TabletProcessingLoading.UpdateWorkStatusID(work);
            // When true, the pack's own article overrides the article on both new outputs and new
            // products.
            bool default_pack_article = model.processing_partition_id == (int)ProcessingOutputPartitionPack && Shared.PackArticles;
            foreach (var p in model.packs)
            {
                // Packs whose lengths all have null or zero pieces are skipped entirely.
                if (p.lengths.Where(m => m.pieces != null && m.pieces != 0).Count() > 0)
                {
                    // A mark of "0" is stored as no mark.
                    if (p.mark == "0") p.mark = null;
                    lengths = new List<LengthSelect>();
                    foreach (var len in p.lengths)
                    {
                        if (len.pieces != null && len.pieces != 0)
                            lengths.Add(len);
                    }

                    List<int> products_lengths = new List<int>();
                    products_lengths = lengths.Select(m => m.id).Distinct().ToList();
                    // The quality sample supplies treatment, article and species defaults used
                    // further down.
                    var quality_sample = GetInputSample(work, p, db);

                    processing_output op = null;
                    if (model.output_id != null)
                    {
                        // Single throws if the given output id does not exist.
                        op = db.processing_output.Include(m => m.processing_output_group).Single(m => m.id == model.output_id.Value);
                        // With this setting on, every output in the group without a number3 gets a
                        // suffix. The list passed along holds null followed by all existing
                        // number3 values of the group.
                        if (Global.AppSetting("func_tablet_add_outputs_to_group"))
                        {
                            var output_group = db.processing_output.First(m => m.id == model.output_id.Value).processing_output_group;
                            int output_countIfSuffix = output_group.processing_output.Count();
                            List<string> numbersIfSuffix = new List<string>() { null };
                            numbersIfSuffix.AddRange(output_group.processing_output.Select(m => m.number3));
                            if (output_countIfSuffix > 0)
                            {
                                foreach (var output in output_group.processing_output)
                                {
                                    if (output.number3 == null)
                                        SetOutputSuffix(numbersIfSuffix, output);
                                }
                            }
                            Global.EFSave(db, true, true);
                        }
                    }
                    else
                    if (!Shared.Settings.tablet_work_describe_new_pack_no_output)
                    {
                        // Reached only when no output id was given and the no-output setting is
                        // off; with that setting on, op stays null and the products carry their
                        // own sizes instead. The candidates are outputs of this work and partition
                        // with the pack's nominal height and width, and, if treatment is required,
                        // the pack's treatment.
                        var output_group = db.processing_output.Include(m => m.processing_output_group).Where(m => m.processing_output_group.processing_work_id == work.id && m.height_nominal == (decimal?)p.height && m.width_nominal == (decimal?)p.width && m.processing_output_group.processing_partition_id == model.processing_partition_id && (Shared.Settings.pack_require_treatment == false || m.treatment_id == p.treatment_id)).ToList();
                        // Among several matches the one with the lowest number3, then mark, then
                        // tablet_generated is reused.
                        op = output_group.OrderBy(m => m.number3).ThenBy(m => m.mark).ThenBy(m => m.tablet_generated).FirstOrDefault();
                        if (op == null)
                        {

                            // No match, so a new group and output are built from the pack's
                            // dimensions, mark and grade.
                            processing_output_group output_group_first = new processing_output_group();
                            output_group_first.processing_partition_id = model.processing_partition_id;
                            output_group_first.number_prefix = ((ProcessingOutputPartition)model.processing_partition_id).GetValue().custom_data;
                            output_group_first.processing_work_id = work.id;
                            op = new processing_output()
                            {
                                timber_unit_id = Shared.DefaultPriceBasis,
                                height_nominal = p.height,
                                height_sales = p.height,
                                width_nominal = p.width,
                                width_sales = p.width,
                                mark = p.mark,
                                grade_id = p.grade_id
                            };
                            // The condition is true when the "show both profiles" setting is on,
                            // when the partition is pack sticks, or when it is cut-to. In those
                            // cases treatment and article come from the quality sample.
                            if (!(!AppSetting("woody_tablet_work_pack_show_both_profiles") && model.processing_partition_id != (int)ProcessingOutputPartitionPackSticks) || model.processing_partition_id == (int)ProcessingOutputPartitionCutTo)
                            {
                                op.treatment_id = quality_sample.treatment_id;
                                op.treatment_refinement = quality_sample.treatment_refinement;
                                op.article_id = quality_sample.article_id;
                            }
                            else
                            if (model.processing_partition_id == (int)ProcessingOutputPartitionSticks)
                            {
                                // For sticks, treatment is copied from the work's most recent
                                // output product, the one with the highest id; it is left unset if
                                // there is none.
                                var last_product = db.product.Where(m => m.processing_work_id_out == work.id).OrderByDescending(m => m.id).FirstOrDefault();
                                if (last_product != null)
                                {
                                    op.treatment_id = last_product.treatment_id;
                                    op.treatment_refinement = last_product.treatment_refinement;
                                }

                            }
                            // A required pack treatment overrides whatever was chosen above and
                            // clears the refinement.
                            if (Shared.Settings.pack_require_treatment)
                            {
                                op.treatment_id = p.treatment_id;
                                op.treatment_refinement = null;
                            }
                            if (default_pack_article)
                            {
                                op.article_id = p.article_id;
                            }

                            op.tablet_generated = true;
                            output_group_first.processing_output.Add(op);
                            db.processing_output_group.Add(output_group_first);
                            // Saving here gives op an id, which the unfinished-product query below
                            // filters on.
                            Global.EFSave(db, true, true);

                        }
                    }


                    // Holds the number2 of the previous product in this pack, passed to
                    // GenerateProduct for the next length.
                    long? MainProd = null;
                    // Abc mixing applies only when the pack has more than one length, e.g. 3000×10
                    // and 3600×5.
                    bool mix = model.abc_packs && lengths.Count() > 1;

                    // The number prefix is the quality's custom data, or empty when the pack has
                    // no prefix quality.
                    string prefix = p.prefix_qlty_id != null ? p.prefix_qlty_id.Value.GetValue().custom_data : "";

                    product = null;
                    for (int i = 0; i < lengths.Count; i++)
                    {
                        label = null;
                        LengthSelect len = lengths[i];

                        // In mix-length mode only the first length creates a product. For 3000×10
                        // then 3600×5, the second becomes a 5-piece product_piece on that same
                        // product.
                        if (model.mix_length && product != null)
                        {
                            product.product_piece.Add(new product_piece { pieces = len.pieces.Value, length = len.id, product = product });
                        }
                        else
                        {
                            var sizes = Common.GetProductSizes(Global.Culture, p.undersize);
                            product = new product()
                            {
                                number1 = prefix,
                                grade_id = p.grade_id,
                                height_undersize = sizes.height,
                                width_undersize = sizes.width,
                                treatment_id = Shared.Settings.pack_require_treatment ? p.treatment_id : null
                            };

                            if (default_pack_article)
                            {
                                product.article_id = p.article_id;
                                product.species_id = db.article.FirstOrDefault(m => m.id == p.article_id)?.species_id_fixed ?? 0;
                            }


                            if (Shared.Settings.tablet_work_describe_new_pack_no_output)
                            {
                                product.height_purchase = p.height;
                                product.width_purchase = p.width;
                                product.height_sales = p.height;
                                product.width_sales = p.width;
                            }

                            // GenerateProduct returns the product used from here on, replacing the
                            // prepared instance.
                            product = ProcessingTools.GenerateProduct(db, work, step.id, lengths[i].pieces.Value, lengths[i].id, op, product, mix, MainProd);
                            product.mark = p.mark;
                            // Species falls back to the quality sample when neither the article
                            // nor GenerateProduct set one.
                            if (product.species_id == 0) product.species_id = quality_sample.species_id;

                            if (product.processing_partition_id != null)
                            {
                                // The label is taken from the partition GenerateProduct assigned,
                                // before the override just below.
                                label = Global.Label(((ProcessingOutputPartition)product.processing_partition_id.Value).GetValue().name_short);
                            }
                            if (Shared.Settings.tablet_work_describe_new_pack_no_output)
                            {
                                product.processing_partition_id = model.processing_partition_id;
                            }
                            db.product.Add(product);

                            // The new product is added but not yet saved, so this database query
                            // finds only an earlier started, unfinished product. It looks on the
                            // same output, or on the work's outputless products when op is null.
                            var zz = db.product.Where(m => m.actual_creation != null && m.actual_finished == null);

                            if (op != null)
                                zz = zz.Where(m => m.processing_output_id == op.id);
                            else
                                zz = zz.Where(m => m.processing_output_id == null && m.processing_work_id_out == work.id);

                            var lastproduct = zz.FirstOrDefault();
                            // Only the first such product found is marked finished.
                            if (lastproduct != null)
                                lastproduct.actual_finished = Global.NowLocal;

                            // Mixed products are finished at creation.
                            if (mix || model.mix_length)
                                product.actual_finished = Global.NowLocal;

                            MainProd = product.number2;

                            if (model.mix_length == false)
                            {
                                // Outside mix-length mode, each product is described and queued
                                // for booking immediately.
                                new_product_numbers.Add(ProcessingTools.GetPackDescription(product.number, product.DisplaySizesPurchase(), product.length, product.ppp, product.mark, label, product.article == null ? "" : product.article.profile_group_name_fixed));
                                products_for_bookings.Add(product);
                            }

                            // The product is saved before MapTreatmentsAndCosts runs on it. It is
                            // saved again after the buffer change.
                            Global.EFSave(db, true, true);
                            ProductCalculations.MapTreatmentsAndCosts(db, product);
                            if (rerurnToUse)
                            {
                                product.buffer_type_id = BufferProcessed;
                            }
                            Global.EFSave(db, true, true);
                        }
                    }

                    // In mix-length mode the single product, now holding all pieces, gets its
                    // cache recalculated and is described and queued only once, after the loop.
                    if (model.mix_length)
                    {
                        product.CalculateCache(db);
                        new_product_numbers.Add(ProcessingTools.GetPackDescription(product.number, product.DisplaySizesPurchase(), product.length, product.ppp, product.mark, label, product.article == null ? "" : product.article.profile_group_name_fixed));
                        products_for_bookings.Add(product);
                        Global.EFSave(db, true, true);
                    }
                }

            }
        }
    }
}
