/*
 * Runs integration tests of production work against the running site through a logged-on Browser.
 * Each test builds its own account, bench and contract with direct database inserts, then creates
 * a work by posting Work/AjaxSaveWork. It drives the output, report and tablet endpoints and
 * checks the response body or the rows they leave. StartStep has to run before any tablet action
 * that needs a step: it selects the work's bench on the tablet and saves a team, and that creates
 * the step. Uniq suffixes keep names, marks and pack numbers apart from data left by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>G35-G38: planned outputs, production reports, tablet bench/work/team, tablet input packs.</summary>
    [Collection("site")]
    public class ProductionFlowTests
    {
        // Row/Account/Contract/Bench/Pack/Species1/NewWork as in ProductionTests (private there).
        static string Uniq(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        static int Row(string table, params object[] nameValues) => Db.Row(table, nameValues);

        /// <summary>
        /// Creates a country tied to the lowest wr_language id, then an account in that country
        /// with a unique name, and returns the account id.
        /// </summary>
        static int Account() => Row("account", "country_id", Row("country", "language_id", Db.Scalar("select min(id) from quaberio.wr_language")), "name", Uniq("acc"));

        /// <summary>
        /// The one account is both customer and supplier of the contract, so a test needs no second
        /// account; currency id 1 is assumed to exist.
        /// </summary>
        static int Contract(int acc) => Row("contract", "account_id", acc, "account_id_supplier", acc, "sentdate", DateTime.Now, "currency_id", 1);

        static int Bench(int acc) => Row("processing_bench", "location_id", Row("location", "account_id", acc), "name", Uniq("bench"));

        /// <summary>
        /// Builds a pack whose number1 is the given number, held in stock by the account and
        /// brought in on a new purchase waybill of its own.
        /// </summary>
        static int Pack(int account, int species, string number)
        {
            var id = Row("product", "number1", number, "species_id", species, "account_id_stock", account,
                "purchase_waybill_id", Row("purchase_waybill", "account_id_from", account, "account_id_to", account, "sentdate", DateTime.Now));
            // Gives the pack one piece row (length 3000, 10 pieces, volume 1) so it has stock
            // quantities.
            Row("product_piece", "product_id", id, "length", 3000, "pieces", 10, "volume_purchase", 1m, "volume_sales", 1m);
            return id;
        }

        /// <summary>
        /// Inserts species rows until a row with id 1 exists, then returns 1, so tests can always
        /// refer to species 1.
        /// </summary>
        static int Species1()
        {
            while ((long)Db.Scalar("select count(*) from dbo.species where id = 1") == 0) Row("species");
            return 1;
        }

        /// <summary>
        /// Minute-precision timestamp in the form the work form posts, e.g. 2024-03-05 14:07.
        /// </summary>
        static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm");

        static int NewWork(Browser b, int acc, int bench)
        {
            // A new contract is created for every work; "item.id" 0 asks the endpoint for a new
            // work rather than an update.
            var r = b.Post("Work/AjaxSaveWork", "item.id", "0", "item.processing_bench_id", bench.ToString(), "item.contract_id", Contract(acc).ToString(),
                "item.start_time", Now, "item.stock_make", Now, "item.stock_use", Now, "item.comment", "G35");
            var body = Browser.Body(r);
            // On failure the response body, stripped of HTML tags, becomes the assertion message.
            Assert.True(r.StatusCode == HttpStatusCode.OK, Regex.Replace(body, "<[^>]+>", ""));
            // Reads the new id out of the JSON reply: from a body containing "workId":512 the
            // regex group is 512.
            return int.Parse(Regex.Match(body, "\"workId\":([0-9]+)").Groups[1].Value);
        }


        /// <summary>
        /// Asserts the status code; the failure message is the status plus the body with style and
        /// script blocks removed first (the \1 back-reference pairs each open tag with its own
        /// close tag), then all other tags stripped.
        /// </summary>
        static void Ok(System.Net.Http.HttpResponseMessage r, HttpStatusCode code = HttpStatusCode.OK) =>
            Assert.True(r.StatusCode == code, r.StatusCode + " " + Regex.Replace(Regex.Replace(Browser.Body(r), "(?s)<(style|script).*?</\\1>", ""), "<[^>]+>", "").Trim());

        /// <summary>A work with a team step started on the tablet: returns the step id.</summary>
        static int StartStep(Browser b, int work, string user)
        {
            // The user id is looked up by the logon name that AccessTests.LoggedOn returned.
            var uid = Convert.ToInt32(Db.Scalar("select id from quaberio.wr_user where name = @p0", user));
            // Selecting the work's bench on the tablet comes first, in the same browser session,
            // and must answer with a redirect.
            Ok(b.Get("TabletProcessing/SetBench/" + Db.Scalar("select processing_bench_id from dbo.processing_work where id = @p0", work)), HttpStatusCode.Found);
            // Saves the worker list with the user as operator and an empty team array "[]"; this
            // is the call that starts the step.
            var r = b.Post("TabletProcessing/WorkersListSave", "id", work.ToString(), "operator_id", uid.ToString(), "team_string", "[]");
            Ok(r, HttpStatusCode.Found);
            Assert.Contains("TabletProcessing/Work/" + work, r.Headers.Location.ToString());
            // The newest step of the work (highest id) is taken as the one just started.
            return Convert.ToInt32(Db.Scalar("select max(id) from dbo.processing_step where processing_work_id = @p0", work));
        }

        [Fact]
        public void G35_generate_outputs_save_adds_the_selected_output_to_the_work()
        {
            var b = AccessTests.LoggedOn(out _);
            var acc = Account();
            var work = NewWork(b, acc, Bench(acc));
            var mark = Uniq("M");
            // Option 0 is selected with the unique mark; option 1 is not selected and carries mark
            // + "x".
            var r = b.Post("Work/GenerateOutputsSave", "id", work.ToString(), "options[0].selected", "true", "options[0].output.species_id", Species1().ToString(),
                "options[0].output.length", "3000", "options[0].output.mark", mark, "options[1].selected", "false", "options[1].output.mark", mark + "x");
            Ok(r, HttpStatusCode.Found);
            // The pattern mark% also matches the unselected option's mark + "x", so a count of
            // exactly 1 shows that only the selected option was saved, in the output group of
            // partition 4005.
            Assert.Equal(1L, Db.Scalar("select count(*) from dbo.processing_output o join dbo.processing_output_group g on g.id = o.processing_output_group_id where g.processing_work_id = @p0 and g.processing_partition_id = 4005 and o.mark like @p1", work, mark + "%"));
        }

        [Fact]
        public void G36_output_data_lists_each_bench_and_the_works_outputs_under_it()
        {
            var b = AccessTests.LoggedOn(out _);
            var acc = Account();
            var bench = Bench(acc);
            var work = NewWork(b, acc, bench);
            var mark = Uniq("O");
            Ok(b.Post("Work/GenerateOutputsSave", "id", work.ToString(), "options[0].selected", "true", "options[0].output.species_id", Species1().ToString(), "options[0].output.mark", mark), HttpStatusCode.Found);
            var r = b.Get("Work/OutputData");
            Ok(r);
            var body = Browser.Body(r);
            // The bench appears as a tree node whose ID is the bench id.
            Assert.Contains("\"ID\":\"" + bench + "\"", body);
            // The output is a child node: its ParentID is the bench and its Title begins with the
            // mark, which holds only letters and digits and so is safe inside the regex.
            Assert.Matches("\"ParentID\":\"" + bench + "\",\"Title\":\"" + mark, body);
        }

        [Fact]
        public void G37_team_save_starts_a_step_and_finish_work_closes_it()
        {
            var b = AccessTests.LoggedOn(out var user);
            var acc = Account();
            var bench = Bench(acc);
            var work = NewWork(b, acc, bench);
            var step = StartStep(b, work, user);
            // Finishing the work through the tablet is expected to answer with a redirect.
            Ok(b.Get("TabletProcessing/FinishWork?wid=" + work + "&bench_id=" + bench), HttpStatusCode.Found);
            // The work should move to status 4034, and the step from StartStep should get an end
            // time.
            Assert.Equal(4034, Db.Scalar("select work_status_id from dbo.processing_work where id = @p0", work));
            Assert.Equal(true, Db.Scalar("select end_time is not null from dbo.processing_step where id = @p0", step));
        }

        [Fact]
        public void G38_bring_to_bench_by_number_puts_the_pack_on_the_work()
        {
            var b = AccessTests.LoggedOn(out var user);
            var acc = Account();
            var work = NewWork(b, acc, Bench(acc));
            var step = StartStep(b, work, user);
            // Maps each of 8 hex characters to a letter, 'A' + code % 26 ('0' is 48, giving 'W';
            // 'a' is 97, giving 'T'), so the prefix has no digits and cannot merge with the
            // numeric part.
            var prefix = "I" + new string(Guid.NewGuid().ToString("N").Substring(0, 8).Select(c => (char)('A' + c % 26)).ToArray());
            var pack = Pack(acc, Species1(), prefix);
            // With number2 set to 77, the full pack number is prefix + "77", e.g. IWTQ...77, which
            // the tablet looks up.
            Db.Scalar("update dbo.product set number2 = 77 where id = @p0", pack);
            var number = prefix + "77";
            var r = b.Post("TabletProcessing/BringToBenchNumber", "id", work.ToString(), "step_id", step.ToString(), "number", number);
            Ok(r);
            Assert.True(Browser.Body(r).Contains("added to work"), Browser.Body(r));
            // The pack's processing_work_id_in must now point at the work.
            Assert.Equal(work, Db.Scalar("select processing_work_id_in from dbo.product where id = @p0", pack));
        }
    }
}
