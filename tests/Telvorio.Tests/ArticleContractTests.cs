/*
 * Exercises the article and contract pages end to end. Each test logs on, posts JSON or form data
 * through a Browser, and checks the parsed replies. It also seeds master data, moves and files
 * directly through Db and the file system. The constructor makes sure a settings row exists first,
 * because the pages read it. Contract tests log on as a Trader, whose profile options control
 * whether contract rows are saved. Unique names from U() keep the tests apart from each other and
 * from earlier runs.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Telvorio.Tests
{
    /// <summary>C9-C12 articles, profiles, import, spec sheets; D13-D16 contracts, documents, links, direct delivery.</summary>
    [Collection("site")]
    public class ArticleContractTests
    {
        /// <summary>
        /// The print tests write report templates into this folder before they ask for a PDF. The
        /// same object also serves as the lock in EnsureSettings.
        /// </summary>
        static readonly string Templates = "/var/tmp/telvorio/local/pdf_templates/";
        static readonly string Specs = "/var/tmp/telvorio/specs/";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs this check before it
        /// starts.
        /// </summary>
        public ArticleContractTests() { EnsureSettings(); }

        /// <summary>
        /// Gives eight hex characters of a new GUID, which makes names unique, for example "A" +
        /// U() gives "A3f9c0b12".
        /// </summary>
        static string U() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>A row of a table: the given columns, every other required column gets a plain value of its type.</summary>
        static int Row(string table, params object[] nameValues) => Db.Row(table, nameValues);

        /// <summary>The settings row (with our company) that the program reads on every page; a new database has none.</summary>
        static void EnsureSettings()
        {
            // The check and the inserts run under one lock. Without it, two callers in this
            // process could both see zero rows and insert two settings rows.
            lock (Templates)
            {
                // If any settings row already exists, it is kept as it is and nothing is seeded.
                if ((long)Db.Scalar("select count(*) from dbo.settings") > 0) return;
                // The inserts run in this order because each row needs the id returned by the one
                // before. The account needs the country, and the settings row needs the account
                // and the VAT row.
                var country = Row("dbo.country", "name", "Sweden", "language_id", 1);
                var our = Row("dbo.account", "name", "Our company", "country_id", country, "wr_creator", 1, "wr_modifier", 1);
                var vat = Row("dbo.vat", "name", "25%");
                // The price basis id is the same one SaveContract sends for both buyer and seller.
                Row("dbo.settings", "account_id_our_company", our, "vat_id_default", vat, "pack_prefix_separator", "-", "credit_term_default", 30, "product_number_generation_step", 1, "price_basis_id_default", 3094);
            }
        }

        /// <summary>A logged-on trader: a profile whose user options show sales prices (contracts are editable only then).</summary>
        static Browser Trader(bool salesPrices = true)
        {
            // allow_by_default is true, so this profile is not shut out of pages the way the
            // denying profile in FrameworkTests is.
            var profile = Row("quaberio.wr_user_profile", "name", "Trader " + U(), "allow_by_default", true);
            // The user options are tied to the profile, not to the user, so every user of this
            // profile gets this sales_prices value.
            Row("dbo.user_options", "user_profile_id", profile, "sales_prices", salesPrices);
            var user = Db.NewUser("secret1", profile);
            var b = new Browser();
            // The log-on must answer 302 Found, or the test fails here rather than later on a page
            // that needs a session.
            Assert.Equal(HttpStatusCode.Found, b.Post("Access/LogOn", "UserName", user, "Password", "secret1", "RememberMe", "false").StatusCode);
            return b;
        }

        /// <summary>
        /// The body is passed as the assertion message, so a failing request shows the server's
        /// reply. Only a 200 reply is parsed as JSON.
        /// </summary>
        static JToken Json(HttpResponseMessage r)
        {
            var body = Browser.Body(r);
            Assert.True(r.StatusCode == HttpStatusCode.OK, body);
            return JToken.Parse(body);
        }

        /// <summary>An .xlsx workbook with one sheet per given table of text cells (first row: the column names).</summary>
        internal static byte[] Xlsx(params string[][][] sheets)
        {
            // leaveOpen is true, so the archive can be disposed, which writes the zip directory,
            // while the MemoryStream stays readable for ToArray.
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                // Disposing the writer flushes the XML into the zip entry before the next entry is
                // created.
                void Put(string name, string xml) { using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(xml); }
                const string ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
                // Declares default types for .rels and .xml parts, plus an override for the
                // workbook and one for each sheet. Sheet i is part /xl/worksheets/sheet{i+1}.xml.
                Put("[Content_Types].xml", "<Types xmlns='http://schemas.openxmlformats.org/package/2006/content-types'><Default Extension='rels' ContentType='application/vnd.openxmlformats-package.relationships+xml'/><Default Extension='xml' ContentType='application/xml'/><Override PartName='/xl/workbook.xml' ContentType='application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml'/>"
                    + string.Concat(sheets.Select((s, i) => $"<Override PartName='/xl/worksheets/sheet{i + 1}.xml' ContentType='application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml'/>")) + "</Types>");
                Put("_rels/.rels", $"<Relationships xmlns='http://schemas.openxmlformats.org/package/2006/relationships'><Relationship Id='r1' Type='{rel}/officeDocument' Target='xl/workbook.xml'/></Relationships>");
                // Sheets are named S1, S2 and so on. Sheet Sn is tied to its part through
                // relationship id sn, which the workbook rels below resolve.
                Put("xl/workbook.xml", $"<workbook xmlns='{ns}' xmlns:r='{rel}'><sheets>" + string.Concat(sheets.Select((s, i) => $"<sheet name='S{i + 1}' sheetId='{i + 1}' r:id='s{i + 1}'/>")) + "</sheets></workbook>");
                Put("xl/_rels/workbook.xml.rels", "<Relationships xmlns='http://schemas.openxmlformats.org/package/2006/relationships'>" + string.Concat(sheets.Select((s, i) => $"<Relationship Id='s{i + 1}' Type='{rel}/worksheet' Target='worksheets/sheet{i + 1}.xml'/>")) + "</Relationships>");
                // Each value becomes an inline-string cell, and its column letter is 'A' plus the
                // cell index. For example, Xlsx(new[] { new[] { "Spec", name } }) yields one sheet
                // with A1 = Spec and B1 = name.
                for (var i = 0; i < sheets.Length; i++)
                    Put($"xl/worksheets/sheet{i + 1}.xml", $"<worksheet xmlns='{ns}'><sheetData>" + string.Concat(sheets[i].Select((row, r) => $"<row r='{r + 1}'>" + string.Concat(row.Select((v, c) => $"<c r='{(char)('A' + c)}{r + 1}' t='inlineStr'><is><t>{v}</t></is></c>")) + "</row>")) + "</sheetData></worksheet>");
            }
            // Runs after the using block, so the bytes include the finished zip directory.
            return ms.ToArray();
        }

        /// <summary>
        /// Saves a head article of size 22x100 with a 3000 maximum length. When a derivative name
        /// is given, it adds one derivative priced 12.5 with empty_price set; otherwise the
        /// derivates array is empty. The reply holds "main" and "derivates".
        /// </summary>
        static JToken SaveArticle(Browser b, string name, string derivative = null) => Json(b.PostJson("Article/Save",
            "{\"main\":{\"id\":0,\"type_id\":5100,\"name\":\"" + name + "\",\"title\":\"Board\",\"Sizes\":{\"h\":22,\"w\":100},\"Lengths\":{\"Max\":3000,\"Exact\":[]},\"treatment\":{\"ht5630\":false}},"
            + "\"derivates\":[" + (derivative == null ? "" : "{\"id\":0,\"name\":\"" + derivative + "\",\"Lengths\":{\"Max\":3000},\"price\":12.5,\"empty_price\":true}") + "]}"));

        /// <summary>
        /// Saves a contract with one row and one delivery: 10 in quantity and volume, 2 packs,
        /// price 200. Species and grade are written as JSON null unless given, and the id 0 in main
        /// and rows asks for new records.
        /// </summary>
        static JToken SaveContract(Browser b, int buyer, int supplier, string order, int? species = null, int? grade = null) => Json(b.PostJson("Contract/Save",
            "{\"main\":{\"id\":0,\"account_id\":" + buyer + ",\"account_id_supplier\":" + supplier + ",\"currency_id\":1,\"sentdate\":\"2026-12-01\",\"order_number\":\"" + order + "\"},"
            + "\"rows\":[{\"id\":0,\"species_id\":" + (species?.ToString() ?? "null") + ",\"grade_id\":" + (grade?.ToString() ?? "null") + ",\"Sizes\":{\"h\":22,\"w\":100},\"Lengths\":{\"Max\":3000,\"Exact\":[]},\"ppp\":100,\"price_basis_id\":3094,\"price_basis_id_seller\":3094,\"treatmentData\":{\"ht5630\":false},"
            + "\"deliveries\":[{\"id\":0,\"Quantities\":{\"start\":10},\"volume\":10,\"packs\":2,\"price\":200,\"due\":\"2026-12-20\",\"by_length\":[]}]}],\"expenses\":[],\"custom\":{\"linked_from_id\":0}}"));

        /// <summary>
        /// Each account gets its own newly made country, so no test depends on an existing country
        /// row.
        /// </summary>
        static int Account(string name) => Row("dbo.account", "name", name, "country_id", Row("dbo.country", "name", "C" + U(), "language_id", 1), "wr_creator", 1, "wr_modifier", 1);

        [Fact]
        public void C9_article_form_saves_a_head_with_its_derivative_and_the_combos_find_it()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Contains("article-form", Browser.Body(b.Get("Article/Form/0")));
            var name = "A" + U();
            var saved = SaveArticle(b, name, name + " B");
            var d = saved["derivates"].Single();
            Assert.Null((decimal?)d["price"]); // empty_price drops the price
            // The query string is the URL-encoded filter[filters][0][value] that the combo search
            // reads.
            var found = Json(b.Get("Article/ComboAjaxSearch?filter%5Bfilters%5D%5B0%5D%5Bvalue%5D=" + name))["data"];
            // The head and the derivative are both expected, so the search matches the derivative
            // too. Sorting puts name before name + " B".
            Assert.Equal(new[] { name, name + " B" }, found.Select(m => (string)m["name"]).OrderBy(m => m));
            // The display size is built from the Sizes sent by SaveArticle, h 22 and w 100, which
            // gives 22x100.
            Assert.Equal("22x100", (string)Json(b.Get("Article/ComboAjaxData/" + saved["main"]["id"]))["display_size_fixed"]);
        }

        [Fact]
        public void C10_profile_save_stores_its_materials_and_the_form_opens_it()
        {
            var b = AccessTests.LoggedOn(out _);
            var group = Row("dbo.profile_group", "name", "G" + U());
            var saved = Json(b.PostJson("Article/ProfileSave", "{\"main\":{\"id\":0,\"name\":\"P" + U() + "\",\"profile_group_id\":" + group + ",\"Sizes\":{\"h\":21,\"w\":95}},\"materials\":[{\"id\":0,\"sort_nr\":1,\"Sizes\":{\"h\":25,\"w\":100},\"multiplicity\":0}],\"phases\":[]}"));
            Assert.Equal(1m, (decimal)saved["materials"].Single()["multiplicity"]); // zero multiplicity means one
            // The save reply names the saved profile "profile", while the request used "main".
            var r = b.Get("Article/ProfileForm/" + saved["profile"]["id"]);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("\"multiplicity\":1", Browser.Body(r));
        }

        [Fact]
        public void C11_import_saves_untreated_articles_under_their_head()
        {
            var b = AccessTests.LoggedOn(out _);
            Assert.Contains("PreloadArticles", Browser.Body(b.Get("Article/ImportArticles")));
            var name = "I" + U();
            // The first row is the head, with main set to true. The second is an untreated
            // derivative that points to its head through name_main and carries a price.
            var body = Browser.Body(b.PostJson("Article/SaveArticles", "{\"data\":[{\"system_id\":0,\"main\":true,\"name_main\":\"" + name + "\",\"name\":\"" + name + "\",\"type_id\":5100},"
                + "{\"system_id\":0,\"main\":false,\"name_main\":\"" + name + "\",\"name\":\"" + name + " B\",\"price\":10.5}]}"));
            Assert.StartsWith("NEW >> " + name + " B", body);
            // A join on head_id checks that the derivative was stored under the head that was
            // imported with it.
            Assert.Equal(name, Db.Scalar("select h.name from dbo.article d join dbo.article h on h.id = d.head_id where d.name = @p0", name + " B"));
        }

        [Fact]
        public void C12_article_balance_counts_moves_into_and_out_of_locations()
        {
            var b = AccessTests.LoggedOn(out var user);
            var name = "B" + U();
            var id = (int)SaveArticle(b, name)["main"]["id"];
            // The move rows need creator and modifier columns, so the logged-on user's id is
            // looked up.
            var creator = (int)Db.Scalar("select id from quaberio.wr_user where name = @p0", user);
            int hall1 = Row("dbo.location", "name", "H" + U(), "account_id", 1), hall2 = Row("dbo.location", "name", "H" + U(), "account_id", 1);
            // The movements are 500 into hall1, then 120 from hall1 to hall2, then 30 out of hall2
            // with no target.
            Row("dbo.load_move", "article_id", id, "quantity", 500m, "stock_id_to", hall1, "wr_creator", creator, "wr_modifier", creator);
            Row("dbo.load_move", "article_id", id, "quantity", 120m, "stock_id_from", hall1, "stock_id_to", hall2, "wr_creator", creator, "wr_modifier", creator);
            Row("dbo.load_move", "article_id", id, "quantity", 30m, "stock_id_from", hall2, "wr_creator", creator, "wr_modifier", creator);
            var grid = Json(b.Post("Article/GetArticle_balanceList", "skip", "0", "take", "5", "page", "1", "pageSize", "5", "filter[logic]", "and", "filter[filters][0][field]", "name", "filter[filters][0][operator]", "eq", "filter[filters][0][value]", name));
            Assert.Equal(470m, (decimal)grid["Objects"].Single()["quantity"]); // 500 in, 120 moved between halls, 30 out
            // hall1 holds 500 − 120 = 380. The location text is matched as ending in " - " plus
            // the hall's name.
            Assert.Equal(380m, (decimal)Db.Scalar("select quantity from dbo.article_balance_location where article_id = @p0 and location like @p1", id, "% - " + Db.Scalar("select name from dbo.location where id = @p0", hall1)));
        }

        [Fact]
        public void C12_article_print_spec_sheet_and_balance()
        {
            var b = AccessTests.LoggedOn(out _);
            var name = "S" + U();
            var id = (int)SaveArticle(b, name)["main"]["id"];
            Directory.CreateDirectory(Templates);
            // The template has one text box bound to name_fixed. The check below needs the article
            // name to appear as plain ASCII bytes in the PDF.
            File.WriteAllText(Templates + "Article_Template.trdx", "<Report Name='Article'><Items><DetailSection><Items><TextBox Value='=Fields.name_fixed' /></Items></DetailSection></Items></Report>");
            var pdf = b.Get("Article/Print/" + id);
            Assert.Equal("application/pdf", pdf.Content.Headers.ContentType.MediaType);
            Assert.Contains(name, Encoding.ASCII.GetString(pdf.Content.ReadAsByteArrayAsync().Result));

            Directory.CreateDirectory(Specs);
            // Writes a one-sheet workbook with A1 = Spec and B1 = the article name, then links it
            // to the article by file name.
            File.WriteAllBytes(Specs + name + ".xlsx", Xlsx(new[] { new[] { "Spec", name } }));
            Db.Scalar("update dbo.article set excel_spec_file = @p0 where id = @p1", name + ".xlsx", id);
            // The reply is a JSON array with one base64 string, which is decoded as UTF-8 text
            // that must contain the sheet's name cell.
            var svg = Encoding.UTF8.GetString(Convert.FromBase64String((string)Json(b.Get("Article/ExcelSpecData/" + id)).Single()));
            Assert.Contains(name, svg);
            Assert.Contains(name + ".xlsx", Browser.Body(b.Get("Article/ExcelSpecList")));

            var grid = Json(b.Post("Article/GetArticle_balanceList", "skip", "0", "take", "5", "page", "1", "pageSize", "5", "filter[logic]", "and", "filter[filters][0][field]", "name", "filter[filters][0][operator]", "eq", "filter[filters][0][value]", name));
            // The filter on the unique name must match exactly one article.
            Assert.Equal(1, (int)grid["TotalCount"]);
            Assert.Equal("", (string)Json(b.Post("Article/ArticleBalance/" + id))["returnText"]); // no main article, no balance
        }

        [Fact]
        public void D13_contract_save_keeps_rows_for_traders_and_the_combos_find_it()
        {
            var b = Trader();
            // The form for id 0 is the empty contract form.
            Assert.Contains("contract-form", Browser.Body(b.Get("Contract/Form/0")));
            int buyer = Account("Buyer " + U()), seller = Account("Seller " + U());
            var c = SaveContract(b, buyer, seller, "PO-" + U());
            var delivery = c["rows"].Single()["deliveries"].Single();
            Assert.Equal(200m, (decimal)delivery["price"]);
            Assert.Equal(1, (int)Json(b.Get("Contract/Data/" + c["main"]["id"]))["rows"].Count());
            // purchase=false with the buyer's account finds the contract from the buyer's side.
            var combo = Json(b.Get("Contract/ComboAjaxSearch?purchase=false&account_id=" + buyer))["res"].Single();
            Assert.Equal((int)c["main"]["id"], (int)combo["id"]);
            Assert.Equal("EUR", (string)combo["name"]); // the contract's currency (the seeded one)
            // The delivery combo for the buyer must list the delivery just saved.
            Assert.Contains((int)delivery["id"], Json(b.Get("Contract/ComboAjaxSearchDelivery?account_id=" + buyer))["res"].Select(m => (int)m["id"]));

            // without sales prices the contract is read-only: the header is saved, the rows are not
            var other = SaveContract(Trader(false), buyer, seller, "PO-" + U());
            Assert.Empty(other["rows"]);
        }

        [Fact]
        public void D14_contract_documents()
        {
            var b = Trader();
            var buyerName = "Buyer " + U();
            var c = SaveContract(b, Account(buyerName), Account("Seller " + U()), "PO-" + U());
            var id = (int)c["main"]["id"];
            // PrintData returns a one-element array whose buyer is the name given to the account.
            Assert.Equal(buyerName, (string)Json(b.Get("Contract/PrintData/" + id)).Single()["buyer"]);
            Directory.CreateDirectory(Templates);
            // The template declares a footer_image parameter and one text box bound to the buyer
            // field.
            File.WriteAllText(Templates + "Contract.trdx", "<Report Name='Contract'><ReportParameters><ReportParameter Name='footer_image' /></ReportParameters><Items><DetailSection><Items><TextBox Value='=Fields.buyer' /></Items></DetailSection></Items></Report>");
            var pdf = b.Get("Contract/Print/" + id);
            // The media type is lowered before it is compared, so any casing of application/pdf
            // passes.
            Assert.Equal("application/pdf", pdf.Content.Headers.ContentType.MediaType.ToLower());
            Assert.Contains(buyerName, Encoding.ASCII.GetString(pdf.Content.ReadAsByteArrayAsync().Result));
            Assert.Contains("SendReportEmail", Browser.Body(b.Get("Contract/Email/" + id)));
        }

        [Fact]
        public void D15_contract_links_show_in_its_statistics_and_entity_links_are_edited_and_removed()
        {
            var b = Trader();
            int buyer = Account("Buyer " + U()), seller = Account("Seller " + U());
            var c1 = SaveContract(b, buyer, seller, "PO-" + U());
            var c2 = SaveContract(b, buyer, seller, "PO-" + U());
            int id1 = (int)c1["main"]["id"], id2 = (int)c2["main"]["id"];
            // The link is made by the other contract's prefixed number, not its id, with split as
            // the reason.
            Assert.Equal("OK", Browser.Body(b.Get($"Contract/Link/{id1}?number={c2["main"]["number_prefixed"]}&reason=split")));
            Assert.Equal(id2, (int)Json(b.Get("Contract/Statistics/" + id1))["linked_list"].Single()["id"]);
            Assert.Equal("OK", Browser.Body(b.Get($"Contract/LinkRemove/{id1}?linked_id={id2}")));
            Assert.Empty(Json(b.Get("Contract/Statistics/" + id1))["linked_list"]);

            // entity 1 on both sides links contract to contract. The reply's ItemId is the other
            // contract's id, found from its number.
            Assert.Equal(id2, (int)Json(b.Post("EntityLink/Add", "entity", "1", "itemId", id1.ToString(), "entity_other", "1", "number", (string)c2["main"]["number_prefixed"], "description", "first"))["ItemId"]);
            Assert.Equal("second", (string)Json(b.Post("EntityLink/Edit", "entity", "1", "itemId", id1.ToString(), "entity_other", "1", "itemId_other", id2.ToString(), "description", "second"))["Description"]);
            // The link's id is read from the database because the remove call takes it.
            var link = (int)Db.Scalar("select id from quaberio.wr_entity_link where item_id = @p0 and item_id_other = @p1", id1, id2);
            Assert.Equal("ok", Browser.Body(b.Get("EntityLink/Remove/" + link)));
            // A second remove of the same id must report "Not found".
            Assert.Equal("Not found", Browser.Body(b.Get("EntityLink/Remove/" + link)));
            Assert.Contains("HistoryQuery", Browser.Body(b.Get("Contract/History")));
        }

        [Fact]
        public void D16_direct_delivery_lists_the_priced_deliveries_of_the_contract()
        {
            var b = Trader();
            // The species and grade rows are passed here, so this contract row carries both,
            // unlike the other tests' contracts.
            var c = SaveContract(b, Account("Buyer " + U()), Account("Seller " + U()), "PO-" + U(), Row("dbo.species", "name", "Sp" + U()), Row("dbo.grade", "name", "Gr" + U()));
            var model = Json(b.Get("DeliveryFromContract/DeliveryFromContract/" + c["main"]["id"]));
            var d = model["deliveries"].Single();
            Assert.Equal((int)c["rows"][0]["deliveries"][0]["id"], (int)d["deliveryId"]);
            // The single length comes from the Lengths Max of 3000 in SaveContract.
            Assert.Equal(3000, (int)d["lengths"].Single()["length"]);
        }
    }
}
