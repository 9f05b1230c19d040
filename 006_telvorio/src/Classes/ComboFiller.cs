/*
 * Builds the option lists for form dropdowns, mostly from EntitiesB tables and from enum value
 * attributes read through EnumDecore. Most getters follow one pattern: they drop archived rows but
 * keep the single row whose id equals the id already chosen on the form, then sort by name or sort
 * order. Several getters return IdPairSelect, IdPair or IdPairArch projections, some with a
 * select_custom_data payload, and others return the entities themselves. Overloads without a
 * context parameter open and dispose their own EntitiesB and delegate to the overload that takes
 * one. The caller owns any passed context, and the lists are fully materialized before return.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data.Entity;
using QuabeRio.AppData;
using Ent = QuabeRio.AppData.Ent;
using QuabeRio;
using System.Linq.Expressions;

namespace telvorio.Classes
{
    public static class ComboFiller
    {
        /// <summary>
        /// Arkiverade ska visas om de används i ett formulär
        /// Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        /// </summary>

        public static List<processing_bench> GetProcessingBenches(EntitiesB db, int? idOnForm = 0)
        {

            // Copying the nullable id into a plain local means the query lambdas below compare
            // against an int, not the int? parameter; see the note on GetInt.
            int id = GetInt(idOnForm);

            // The location navigation is loaded eagerly in the same query, so marking each bench
            // with IncludeLocation needs no extra round trip per bench.
            var q = db.processing_bench.Include(m => m.location).Where(m => !m.archived || id == m.id).OrderBy(m => m.name);
            // Each bench is flagged with IncludeLocation, as GetHalls also does for its benches.
            q.ForEach(m => m.IncludeLocation = true);
            return q.ToList();
        }



        // Arkiverade ska visas om de används i ett formulär
        // Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte

        public static List<account> GetAccountStock(EntitiesB db, int? idOnForm = 0)
        {

            int id = GetInt(idOnForm);

            // The archived test and the id match are grouped in parentheses before the supplier
            // test, so a matching archived account still has to be a supplier to appear.
            return db.account.Where(m => (!m.archived || id == m.id) && m.supplier).OrderBy(m => m.name).ToList();
        }

        // Arkiverade ska visas om de används i ett formulär
        // Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        public static List<account> GetAccountPort(EntitiesB db, int? idOnForm = 0)
        {

            int id = GetInt(idOnForm);

            // Port accounts use the same grouping: the form id can bring back an archived account,
            // but only if port is set.
            return db.account.Where(m => (!m.archived || m.id == id) && m.port).OrderBy(m => m.name).ToList();
        }

        // Arkiverade ska visas om de används i ett formulär
        // Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        public static List<account> GetAccountDestination(EntitiesB db, int? idOnForm = 0)
        {
            int id = GetInt(idOnForm);
            // Same rule for destination accounts: an archived account appears only if it is the
            // one on the form and destination is set.
            return db.account.Where(m => (!m.archived || m.id == id) && m.destination).OrderBy(m => m.name).ToList();
        }


        public static List<account> GetAccountShipper(EntitiesB db, int? idOnForm = 0)
        {
            int id = GetInt(idOnForm);
            // Shipper accounts follow the same rule with the shipper flag.
            return db.account.Where(m => (!m.archived || m.id == id) && m.shipper).OrderBy(m => m.name).ToList();
        }

        public static List<wr_enum_value> GetProcessingWorkStatuses(EntitiesB dbCore, int? idOnForm = 0)
        {

            int id = GetInt(idOnForm);

            // Work statuses are the wr_enum_value rows whose enum_id is 19; the form id can bring
            // back an archived one.
            return dbCore.wr_enum_value.Where(m => (!m.archived || id == m.id) && m.enum_id == 19)
                .OrderBy(m => m.name).ToList();
        }

        public static List<booking_s> GetBookings(EntitiesB db, int? idOnForm = 0)
        {
            int id = GetInt(idOnForm);
            // A booking is hidden when it is archived or generated; only the booking whose id is
            // on the form is kept despite either flag.
            return db.booking_s
                .Where(m => !(m.archived || m.generated) || id == m.id)
                .OrderBy(m => m.number_full).ToList();
        }


        public static List<QuabeRioEnumValueAttribute> GetProcessingPriceBases(int? idOnForm = 0)
        {
            // Compares the nullable idOnForm directly without GetInt, so a null id matches no
            // value and only non-archived price bases are listed; ties in sort_nr are broken by
            // name.
            return EnumDecore.GetValues(typeof(Enums.PriceBasis))
                .Where(m => !m.archived || idOnForm == m.id).OrderBy(m => m.sort_nr).ThenBy(m => m.name).ToList();
        }


        /// <summary>
        /// Arkiverade ska visas om de används i ett formulär
        /// Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        /// </summary>
        public static List<grade> GetGrades(EntitiesB db, List<int> idOnForm = null)
        {
            // A null list is swapped for an empty one so Contains below always has a list; several
            // ids can be kept here, unlike the single-id getters.
            if (idOnForm == null) idOnForm = new List<int>();
            return db.grade.Where(m => (!m.archived || idOnForm.Contains(m.id))).OrderBy(m => m.name).ToList();

        }
        /// <summary>
        /// Arkiverade ska visas om de används i ett formulär
        /// Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        /// </summary>
        public static List<grade> GetGrades()
        {
            using (EntitiesB db = new EntitiesB())
            {
                // A literal 0 converts to int? but not to List<int>, so this calls the single-id
                // overload; no real id is 0, so only non-archived grades are returned.
                return GetGrades(db, 0);
            }
        }

        public static List<article> GetRoundPrices()
        {
            using (EntitiesB ent = new EntitiesB())
            {

                // Keeps non-archived articles whose type_id is 5101 or 5102.
                IEnumerable<article> q = ent.article.Where(m => (m.archived == false) && (m.type_id == 5102 || m.type_id == 5101));

                // The rows are loaded first and then sorted by name in memory, not in the database
                // query.
                return q.ToList().OrderBy(m => m.name).ToList();
            }
        }


        public static List<IdPairSelect> GetPaymentConditionBuyer(EntitiesB db, int? idOnForm = 0)
        {
            List<payment_condition> q = db.payment_condition.Where(m => (m.payment_condition_base_id == 4079 || m.payment_condition_base_id == 4080)
                && !m.archived || idOnForm == m.id)
                .OrderBy(m => m.name).ToList();
            // Entities are loaded first and then copied into IdPairSelect in memory, keeping
            // select_custom_data and the archived flag for the dropdown.
            var q2 = q.Select(m => new IdPairSelect
            {
                id = m.id,
                name = m.name,
                select_custom_data = m.select_custom_data,
                archived = m.archived
            }).ToList();
            return q2;
        }

        /// <summary>
        /// Arkiverade ska visas om de används i ett formulär
        /// Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        /// </summary>
        public static List<grade> GetGrades(EntitiesB db, int? idOnForm = 0)
        {
            // Unlike the list overload, this matches at most one id; a null idOnForm matches no
            // row, so only non-archived grades come back.
            return db.grade.Where(m => (!m.archived || m.id == idOnForm)).OrderBy(m => m.name).ToList();
        }

        /// <summary>
        /// Arkiverade ska visas om de används i ett formulär
        /// Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        /// </summary>
        public static List<QuabeRioEnumValueAttribute> GetProcessingPartitions(int id_on_form = 0)
        {
            // Reads the Values of the enum description rather than GetValues and applies no
            // ordering, so entries keep the order Get returns them in.
            return EnumDecore.Get(typeof(Enums.ProcessingOutputPartition)).Values
                .Where(m => !m.archived || m.id == id_on_form).ToList();
        }

        public static List<IdPairSelect> GetTreatments(EntitiesB db, int? idOnForm = 0)
        {
            // idOnForm is not read: every treatment, archived or not, is returned with its
            // archived flag, read without change tracking since only the projection is used.
            return db.treatment.AsNoTracking()
                 .OrderBy(m => m.name)
                 .Select(m => new IdPairSelect
                 {
                     id = m.id,
                     name = m.name,
                     archived = m.archived,
                     select_custom_data = new
                     {
                         treatment_impregnation_id = m.treatment_impregnation_id,
                         treatment_impregnation_name = m.treatment_impregnation == null ? "" : m.treatment_impregnation.name,
                         treatment_paint_id = m.treatment_paint_id,
                         treatment_paint_name = m.treatment_paint == null ? "" : m.treatment_paint.name,
                         treatment_paint_article_part = m.treatment_paint == null ? "" : m.treatment_paint.article_part,
                         treatment_shape_id = m.treatment_shape_id,
                         treatment_shape_name = m.treatment_shape == null ? "" : m.treatment_shape.name,
                         treatment_shape_article_part = m.treatment_shape == null ? "" : m.treatment_shape.article_part,

                     }
                 })
                 .ToList();

        }

        /// <summary>
        /// Arkiverade ska visas om de används i ett formulär
        /// Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        /// </summary>
        public static List<species> GetSpecies(EntitiesB db, int? idOnForm = 0)
        {
            int id = GetInt(idOnForm);
            return db.species.Where(m => !m.archived || id == m.id).OrderBy(m => m.name).ToList();
        }

        /// <summary>
        /// Arkiverade ska visas om de används i ett formulär
        /// Kolla om idOnForm matchar och inkludera DET objektet oavsett om det är arkiverat eller inte
        /// </summary>
        public static List<species> GetSpecies(int? idOnForm = 0)
        {
            using (EntitiesB db = new EntitiesB())
            {
                return GetSpecies(db, idOnForm);
            }
        }
        public static List<IdPairSelect> GetProfiles(EntitiesB db, int? idOnForm = 0)
        {
            int id = GetInt(idOnForm);
            // The projection sends profile_formula_id from the profile's group along in
            // select_custom_data, so the form can read it from the selected option.
            return db.profile.Include(m => m.profile_group)
                .Where(m => !m.archived || id == m.id).OrderBy(m => m.name)
                .Select(m => new IdPairSelect
                {
                    id = m.id,
                    name = m.name,
                    archived = m.archived,
                    select_custom_data = new
                    {
                        profile_formula_id = m.profile_group.profile_formula_id
                    }
                })
                .ToList();
        }

        public static List<wr_enum_value_user> GetPackPrefixes(EntitiesB dbCore)
        {

            // Pack prefixes come from wr_enum_value_user rows with enum_id 42. There is no form id
            // parameter, so archived prefixes are never listed.
            return dbCore.wr_enum_value_user.Where(m => !m.archived && m.enum_id == 42)
                .OrderBy(m => m.name).ToList();
        }


        public static List<wr_enum_value_user> GetPackPrefixes()
        {
            // Opens a context for callers that have none and disposes it once the prefix list is
            // loaded.
            using (EntitiesB db = new EntitiesB())
            {
                return GetPackPrefixes(db);
            }

        }

        public static List<IdPairArch> GetExpensesBases()
        {
            // Delegates to Global.EnumAsListA with the ExpensesBasis enum type.
            return Global.EnumAsListA(typeof(Enums.ExpensesBasis));
        }

        public static IEnumerable<QuabeRioEnumValueAttribute> GetCerts(bool showNoCert = true)
        {
            // With showNoCert true the id test is skipped and all non-archived providers appear.
            // With showNoCert false, value 4506 is left out: for id 4506 the test becomes (false
            // && true || false), which is false.
            return EnumDecore.GetValues(typeof(Enums.CertificationProviders))
                .Where(f => (f.id != 4506 && !showNoCert || showNoCert) && !f.archived).OrderBy(m => m.sort_nr).ThenBy(m => m.name);
        }



        public static IEnumerable GetExports(int id_on_form = 0)
        {
            // Returns a non-generic IEnumerable with deferred filtering, so the filter and sort
            // run each time the result is enumerated.
            return EnumDecore.GetValues(typeof(Enums.Export))
               .Where(m => !m.archived || m.id == id_on_form)
               .OrderBy(f => f.name);
        }

        public static IEnumerable<QuabeRioEnumValueAttribute> GetLengthMix()
        {
            // No form id is taken here, so archived length mixes are always left out.
            return EnumDecore.GetValues(typeof(Enums.PackLengthMix))
                .Where(m => !m.archived)
               .OrderBy(f => f.name);
        }

        public static List<processing_output> GetProcessingOutputsByWork(EntitiesB db, int workID, int? processing_partition = null)
        {
            // Outputs are matched through their group's processing_work_id; archived outputs are
            // dropped, but the group's own archived flag is not checked here.
            var q = db.processing_output
                .Where(m => m.processing_output_group.processing_work_id == workID && !m.archived);
            // The partition filter is added to the query only when one is given, so null means all
            // partitions.
            if (processing_partition != null) q = q.Where(m => m.processing_output_group.processing_partition_id == processing_partition);
            return q.ToList();
        }

        public static List<processing_output_group> GetOutputGroupsByWork(EntitiesB db, int workID, int? processing_partition = null, bool include_archived = false)
        {

            // The group, species and the article with its article2 are loaded eagerly together
            // with the outputs; sorting by mark is the default order.
            List<processing_output> l = db.processing_output.Include(m => m.processing_output_group).Include(m => m.species).Include(m => m.article.article2).Where(m => m.processing_output_group.processing_work_id == workID)
                .OrderBy(m => m.mark).ToList();

            // Either the app setting or the shared setting switches to entry order: sort_nr first,
            // then id, so outputs with equal sort_nr keep their creation order.
            if (QuabeRio.Global.AppSetting("woody_processing_output_force_entry_order") || Shared.Settings.work_output_sorting)
            {
                l = l.OrderBy(m => m.sort_nr).ThenBy(m => m.id).ToList();
            }

            // Unless archived rows are wanted, an output is dropped when either it or its group is
            // archived.
            if (!include_archived) l = l.Where(m => !m.processing_output_group.archived && !m.archived).ToList();

            // Groups come out in the order of their first output in the sorted list, and Distinct
            // drops repeats. Groups with no remaining outputs never appear.
            List<processing_output_group> ll = l.Select(m => m.processing_output_group).Distinct().ToList();
            // The partition filter runs in memory after grouping; null keeps every partition.
            if (processing_partition != null) ll = ll.Where(m => m.processing_partition_id == processing_partition).ToList();
            return ll;
        }

        public static List<location> GetLocations(EntitiesB db, int? account_id)
        {
            // A null account_id keeps locations of every account; otherwise only that account's
            // locations are listed.
            List<location> l = db.location.Where(m => !m.archived && (account_id == null || m.account_id == account_id))
                .OrderBy(m => m.name).ToList();
            return l;
        }

        public static List<processing_bench> GetHalls(EntitiesB db, int? account_id)
        {
            // Benches are filtered by the account of their location, with location and situation
            // loaded eagerly.
            List<processing_bench> l = db.processing_bench.Include(m => m.location).Include(m => m.situation)
                .Where(m => !m.archived && (account_id == null || m.location.account_id == account_id))
                .OrderBy(m => m.name).ToList();
            l.ForEach(m => m.IncludeLocation = true);
            return l;
        }

        public static List<object> GetStepOperators(EntitiesB db, int? step_id)
        {
            List<object> ret = new List<object>();
            // A null step_id fails the lifted comparison, as does 0 or a negative id, and the
            // empty list is returned.
            if (step_id > 0)
            {
                processing_step step = db.processing_step.FirstOrDefault(m => m.id == step_id);
                // bänksansvarig som alternativ
                ret = new List<object>
                {
                    new { id = step.user_id_operator, name = step.wr_user.name_system }
                };
                // contra-operatörerna från teamets contra-operatörer
                ret.AddRange(step.processing_team_c.processing_team_member_c.Select(m => new { id = m.user_id, name = m.wr_user1.name_system }).ToList());
            }
            return ret;
        }


        public static List<IdPairArch> GetHallsSimple(EntitiesB db, int? account_id)
        {
            // Built on GetHalls, which already drops archived benches, so every archived value
            // copied here is false.
            List<IdPairArch> l = GetHalls(db, account_id).Select(m => new IdPairArch
            {
                id = m.id,
                archived = m.archived,
                name = m.name
            }).ToList();

            return l;
        }

        public static List<processing_bench> GetHalls(int? account_id)
        {
            // Uses the Ent alias to open a context, which is disposed after the halls list is
            // loaded.
            using (Ent db = new Ent())
            {
                return GetHalls(db, account_id);
            }
        }

        public static List<IdPair> Packaging(EntitiesB db)
        {
            // Only non-archived packaging is listed, projected in the query to plain id and name
            // pairs.
            return db.packaging.Where(m => !m.archived).OrderBy(m => m.name).Select(m => new IdPair
            {
                id = m.id,
                name = m.name
            }).ToList();

        }

        public static List<tag> GetTags(EntitiesB db)
        {

            return db.tag.Where(m => !m.archived).OrderBy(m => m.name).ToList();
        }

        public static List<IdPairArch> PriceBasisSales
        {
            get
            {
                // Each read rebuilds the list from the enum attributes using the full name;
                // contract-only bases are excluded.
                return PriceBasisSalesBase(false).Select(m => new IdPairArch(m.id, m.name, m.archived)).ToList();
            }
        }


        public static List<IdPairArch> PriceBasisSalesShort
        {
            get
            {
                // Same set of price bases as PriceBasisSales, labeled with name_short.
                return PriceBasisSalesBase(false).Select(m => new IdPairArch(m.id, m.name_short, m.archived)).ToList();
            }
        }
        public static List<IdPairArch> PriceBasisSalesUnit
        {
            get
            {
                // Labels with name_short passed through Left(2), giving a unit label for each
                // sales price basis.
                return PriceBasisSalesBase(false).Select(m => new IdPairArch(m.id, m.name_short.Left(2), m.archived)).ToList();
            }
        }

        public static List<IdPairArch> PriceBasisContract
        {
            get
            {
                // Passes contract true, so this list also holds the two contract-only bases, 3101
                // and 3102.
                return PriceBasisSalesBase(contract: true).Select(m => new IdPairArch(m.id, m.name, m.archived)).ToList();
            }
        }
        private static List<QuabeRioEnumValueAttribute> PriceBasisSalesBase(bool contract)
        {

            // Shown ids: 3094, 3097 and 3098 always; 3101 and 3102 only when contract is true;
            // 3103 only when the woody_show_square_meters setting is on. Any other id is left out.
            // Example: 3101 with contract false makes the inner conjunction true, so its negation
            // is false, and since it is not 3103 it is excluded.
            return EnumDecore.GetValues(typeof(Enums.PriceBasis))
                .Where(m => !m.archived
                    && (!( // these are always shown
                         m.id != 3094 &&
                        // these are shown only on contracts
                         !(m.id == 3101 && contract) && !(m.id == 3102 && contract) && m.id != 3098 && m.id != 3097)
                        || m.id == 3103 && QuabeRio.Global.AppSetting("woody_show_square_meters"))
                       )
                .OrderBy(m => m.sort_nr).ThenBy(m => m.name).ToList();
        }


        public static List<IdPairArch> PriceBasisVolume()
        {
            // Keeps the non-archived price bases whose id, cast back to the PriceBasis enum,
            // reports IsVolume, labeled with name_short.
            return EnumDecore.GetValues(typeof(Enums.PriceBasis))
                .Where(m => !m.archived && ((Enums.PriceBasis)m.id).IsVolume())
                .OrderBy(m => m.sort_nr)
                .Select(m => new IdPairArch(m.id, m.name_short, m.archived)).ToList();
        }

        // function on purpose! otherwise the query is
        // escalated and caused too much load when transferred to dropdown
        private static int GetInt(int? i)
        {
            // Result comes from QuabeRio.Base.Coalesce applied to the nullable id.
            return QuabeRio.Base.Coalesce(i);
        }


        public static List<wr_user> OfficeUsers(EntitiesB db)
        {
            // Takes options whose role_worker is false and flattens the wr_user collection of each
            // one's wr_user_profile into one list.
            var l = db.user_options.Where(m => !m.role_worker).SelectMany(m => m.wr_user_profile.wr_user).ToList();
            return l;
        }

        public static IEnumerable<object> RoundRangeSystems(EntitiesB db)
        {
            // The list is materialized first; Select(m => m) then wraps it in a deferred sequence
            // of anonymous objects, so callers get the fields only through object or dynamic
            // access.
            var q = db.round_range_system.Select(m => new
            {
                m.id,
                m.name,
                m.archived,
                m.article_id,
                m.account_id,
                m.limit_to_stock_vs_trade_id
            }).ToList().Select(m => m);

            return q;
        }
        
        public static List<IdPairArch> CustomUnits(EntitiesB db)
        {
            // Custom units are the wr_enum_value_user rows with enum_id 63, archived ones included
            // with their flag, ordered by sort_nr and then name.
            return db.wr_enum_value_user.Where(m => m.enum_id == 63).OrderBy(x=>x.sort_nr).ThenBy(x=>x.name).Select(m=>new IdPairArch { id = m.id, name = m.name, archived = m.archived }).ToList();
        }
    }
}
