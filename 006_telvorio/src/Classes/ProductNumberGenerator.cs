/*
 * Assigns a product its number, made of a prefix (number1), a numeric part (number2) and a pack
 * suffix (number3). DoIt first works out the prefix. It then either reuses the highest number of
 * an unfinished product in the same output group, or chooses a new number2 from one of these: the
 * first gap in the group's first/last range, a booked label range for the bench, or a value above
 * every known number. IncreasePackSuffix then gives the product a suffix that no other product
 * with the same number already has. Every lookup reads db, but nothing here saves changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using telvorio.Enums;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public static class ProductNumberGenerator
    {
        public static long GenerateProductNumber(EntitiesB db, string prefix)
        {
            // Products whose prefix matches count, with a null prefix treated the same as an empty
            // one. An empty set gives 0, so the first number is 1; existing numbers 4 and 7 give
            // 8.
            return db.product.Where(m => (m.number1 ?? "") == (prefix ?? "")).Select(m => m.number2).DefaultIfEmpty(0).Max().GetValueOrDefault() + 1;
        }

        /// <summary>
        /// För att öppna upp för olika sätt att lagra nummer i woody har detta script lagts upp.
        /// Scriptet hanterar förändring för ändrat antal destinationer i VSU som ger nya nummergrupper
        /// och möjlighetern att ge ett förpacakt produktnummer mot att bara skriva destination som nummer1.
        /// Dessutom hanteras packnr i denna script.
        /// </summary>
        public static void DoIt(EntitiesB db, product prd, processing_output output, processing_bench bench, bool force_abc, long? force_abc_nr, bool force_as_first_pack, bool keep_nr)
        {
            // A forced number only applies when force_abc is set and force_abc_nr has a value;
            // otherwise normal generation runs.
            var force_defined_prefix_nr = force_abc && force_abc_nr != null;

            var prefix = prd.number1;
            // The prefix comes from the first source that is not empty: the product itself, then
            // the output group's number_prefix, then the group's partition data, then the
            // product's partition data.
            if (string.IsNullOrEmpty(prefix) && output != null) prefix = output.processing_output_group.number_prefix;
            if (string.IsNullOrEmpty(prefix) && output != null && output.processing_output_group.processing_partition_id != (int)ProcessingOutputPartition.None )
                prefix = ((ProcessingOutputPartition)output.processing_output_group.processing_partition_id.Value).GetValue().custom_data;

            if (string.IsNullOrEmpty(prefix)) prefix = ((ProcessingOutputPartition)prd.processing_partition_id.Value).GetValue().custom_data;

            // Group mode means several packs share one number. It is on when keep_nr is set or the
            // output group has more than one non-archived output.
            var is_group_mode = (keep_nr || output != null && db.processing_output.Where(m => m.processing_output_group_id == output.processing_output_group_id && !m.archived).Count() > 1);

            var really_generate_new_number = true;

            if (!force_defined_prefix_nr)
            {

                if (is_group_mode && !force_as_first_pack && output != null)
                {
                    var outputs_in_group = output.processing_output_group.processing_output.Select(m => m.id).ToList();
                    // Only unfinished products (actual_finished is null) in any output of the
                    // group can lend their number.
                    var existing = db.product.Where(m => m.processing_output_id != null && outputs_in_group.Contains(m.processing_output_id.Value) && m.actual_finished == null).ToList();

                    if (existing.Count > 0)
                    {
                        really_generate_new_number = false;
                        // The new pack takes the highest existing number2 and the output's
                        // number3, then moves up its suffix until the combination is free.
                        var set_with = existing.OrderByDescending(m => m.number2).First();
                        prd.number1 = set_with.number1;
                        prd.number2 = set_with.number2;
                        prd.number3 = output.number3;
                        IncreasePackSuffix(db, prd);
                    }
                }
                if (!keep_nr & really_generate_new_number)
                {
                    var q_existing_nr = db.product.Where(m => (m.number1 ?? "") == (prefix ?? ""));
                    long number2 = 0;

                    // The group's first/last range is used only when the group's own prefix equals
                    // the resolved prefix.
                    var not_smaller_nr_than = output != null && output.processing_output_group.number_prefix == prefix ? output.processing_output_group.number_first : null;
                    if (not_smaller_nr_than != null)
                    {
                        // With no number_last, the range is the single number number_first.
                        var not_larger_nr_than = output.processing_output_group.number_last ?? not_smaller_nr_than;
                        // With range 100..105 and 100, 101 and 103 taken, this returns 102. If all
                        // are taken it returns 0 and the later steps run.
                        number2 = MissingInRange(q_existing_nr.Where(m => m.number2 >= not_smaller_nr_than && m.number2 <= not_larger_nr_than).Select(m => (long)m.number2).ToList(),
                            not_smaller_nr_than.Value, not_larger_nr_than.Value
                            );
                    }
                    // Booked labels are used only when the setting is on, the bench does not
                    // ignore bookings and no number has been found yet.
                    if (bench != null && Global.AppSetting("woody_product_number_booking") && !bench.ignore_booked_nrs && number2 == 0)
                    {
                        number2 = MergeProductNrAndBookedLabel(db, prd, bench.id, prefix);
                    }
                    if (number2 == 0)
                    {
                        var temp_max_nr = QuabeRio.Base.Coalesce(q_existing_nr.Max(m => m.number2));
                        var number_after_number_last = QuabeRio.Base.Coalesce(db.processing_output_group.Where(m => m.number_prefix == prefix).Max(m => (int?)m.number_last ?? m.number_first));
                        // Scanning starts above both the highest existing number and the highest
                        // group range end (or start) for this prefix, so ranges reserved by groups
                        // are skipped.
                        long scan_starts_at = temp_max_nr > number_after_number_last ? temp_max_nr : number_after_number_last;

                        if (Global.AppSetting("woody_product_number_booking"))
                        {
                            var booked_last_nr = QuabeRio.Base.Coalesce(
                                db.processing_label.Where(m => m.number_prefix == prefix).Select(m => (int?)m.number_last).Max()
                                );
                            // Booked label ranges push the start further up in the same way.
                            scan_starts_at = booked_last_nr > scan_starts_at ? booked_last_nr : scan_starts_at;
                        }

                        if (bench != null && Global.AppSetting("woody_product_number_100_by_bench"))
                        {


                            // Child products that carry a pack suffix are left out, so packs do
                            // not advance the bench's count.
                            var q_same_bench = q_existing_nr.Where(m => m.processing_work1.processing_bench_id == bench.id && !(m.product_id_parent != null && m.number3 != null));
                            var temp_max_nr_in_bench = QuabeRio.Base.Coalesce(q_same_bench.Max(m => (long?)m.number2));
                            number2 = temp_max_nr_in_bench + 1;
                            var has_range = q_existing_nr.Where(m => m.number2 == number2).Any();
                            // This moves to a fresh block of 100 when the bench's block is full or
                            // the next number is taken. For example, a bench maximum of 199 with
                            // scan_starts_at 350 gives 350 - 50 + 100 = 400. A bench maximum of
                            // 205 with 206 free gives 206.
                            if ((temp_max_nr_in_bench % 100 == 99) | has_range)
                            {
                                number2 = scan_starts_at - scan_starts_at % 100 + 100;
                            }
                        }
                        else
                        {
                            number2 = scan_starts_at + 1;
                        }
                    }

                    prd.number1 = prefix.Coalesce();
                    prd.number2 = number2;
                }
            }
            else
            {
                // A forced number is written directly, without checking whether it is already
                // used.
                prd.number1 = prefix;
                prd.number2 = force_abc_nr;
            }
            // & binds tighter than |, so a suffix is set when group mode generated a new number,
            // or whenever force_abc is set.
            if (is_group_mode & really_generate_new_number | force_abc)
            {
                if (output != null) prd.number3 = output.number3;
                IncreasePackSuffix(db, prd);
            }
        }

        /// <summary>
        /// Bounds are inclusive. Each candidate is looked up by binary search in the sorted list,
        /// and the first missing one is returned. A return of 0 means no gap, so 0 cannot be
        /// returned as a real number.
        /// </summary>
        private static long MissingInRange(IEnumerable<long> present_in_range, long range_start, long range_end)
        {
            var present_list = present_in_range.OrderBy(m => m).ToList();

            for (long i = range_start; !(i > range_end); i++)
            {
                if (present_list.BinarySearch(i) < 0)
                {
                    return i;
                }
            }
            return 0;
        }

        private static long MergeProductNrAndBookedLabel(EntitiesB db, product product, int bench_id, string number_prefix)
        {
            // This finds the highest number2 this bench already used for the prefix, with child
            // packs left out, or 0 if there is none.
            var not_smaller_nr_than = QuabeRio.Base.Coalesce(db.product.Where(m => m.number1 == number_prefix && m.processing_work1.processing_bench_id == bench_id && !(m.product_id_parent != null && m.number3 != null)).Select(m => m.number2).Max());

            var unused_label = GetFirstUnusedLabel(db, bench_id, number_prefix, not_smaller_nr_than);

            // If every label's last number is already used, the non-archived label with the
            // highest number_last is taken instead.
            if (unused_label == null) unused_label = db.processing_label.Where(m => m.processing_bench_id == bench_id && m.number_prefix == number_prefix && !m.archived).OrderByDescending(m => m.number_last).FirstOrDefault();

            if (unused_label != null)
            {
                // not_smaller_nr_than is first unused or the start of the range
                if (not_smaller_nr_than < unused_label.number_first) not_smaller_nr_than = unused_label.number_first;

                var existing = db.product.Where(m => m.number1 == number_prefix && m.number2 >= not_smaller_nr_than && m.number2 <= unused_label.number_last).Select(m => (long)m.number2).ToList();

                // find lowest unused in printet range
                return MissingInRange(existing, not_smaller_nr_than, unused_label.number_last);
            }
            return 0;
        }

        // När vi hittar dessa etiketter kommer vi att använda dem som reserverade nummer för produktioner och deras 100-grupper.
        public static processing_label GetFirstUnusedLabel(EntitiesB db, int bench_id, string number_prefix, long not_smaller_nr_than)
        {
            // Non-archived labels of the bench and prefix that reach or start at the threshold are
            // considered in order of number_first.
            var labels = db.processing_label.Where(m => m.processing_bench_id == bench_id && m.number_prefix == number_prefix && !m.archived && (m.number_last >= not_smaller_nr_than || m.number_first >= not_smaller_nr_than)).OrderBy(m => m.number_first).ToList();
            processing_label result = null;
            foreach (var l in labels)
            {
                // A label counts as unused while no product carries its number_last.
                if (db.product.Count(m => m.number1 == number_prefix && m.number2 == l.number_last) == 0)
                {
                    result = l;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Increase the present pack-"letter" until the number is unused.
        /// </summary>
        private static void IncreasePackSuffix(EntitiesB db, product p)
        {
            // Suffixes start at "a" and are advanced with ProcessingTools.IncreaseLastChar until
            // no product has the same number1, number2 and number3.
            if (string.IsNullOrEmpty(p.number3)) p.number3 = "a";
            while (db.product.Where(m => m.number1 == p.number1 && m.number2 == p.number2 && m.number3 == p.number3).Count() != 0)
                p.number3 = ProcessingTools.IncreaseLastChar(p.number3);
        }
    }
}
