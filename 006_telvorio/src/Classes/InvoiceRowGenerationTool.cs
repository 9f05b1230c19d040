/*
 * Builds the rows, expenses and total of an invoice from the data linked to it. Regenerate picks
 * one of two paths. When the invoice account is the contract's supplier account, a single
 * commission row replaces the generated rows. Otherwise product pieces get classification codes
 * and a string grouping key, are sorted by that key, and runs of equal keys merge into one row
 * each. Previous linked rows and all expenses are then dropped, the new rows are appended, load
 * moves are grouped into further rows, and contract expenses are recalculated from the product-row
 * totals before the invoice total and generation time are set.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using telvorio.Controllers;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;
using static telvorio.Controllers.ArticleController;
using static telvorio.Controllers.InvoiceController;

namespace telvorio.Classes
{
    /// <summary>
    /// Generates invoice rows from products, load moves and contract expenses.
    /// </summary>
    public static class InvoiceRowGenerationTool
    {
        public static void Regenerate(EntitiesB db, invoice invoice)
        {
            // Compares the invoice account with the supplier account of its contract. With no
            // contract, the null-conditional gives null, so the comparison is against null.
            if (invoice.account_id == invoice.contract?.account_id_supplier)
            {
                RegenerateComm(db, invoice);
            }
            else
            {
                RegenerateInvoiceRows(db, invoice);
            }
        }

        public static void AssertCommissionPercent(decimal? commissionPercent)
        {
            // Throws whenever Coalesce yields zero, which includes an explicit 0 percent, so
            // commission generation stops before any price is computed.
            if (commissionPercent.Coalesce() == 0m)
            {
                throw new WoodpeckerBusinessException("Contract is missing commission percent");
            }
        }

        private static void RegenerateComm(EntitiesB db, invoice invoice)
        {
            // Generated rows are removed first, so repeated runs leave only one commission row.
            DeleteGeneratedRows(db, invoice);

            var row = new invoice_row();
            // Puts the new row after the highest existing sort number, with a missing sort_nr
            // counted as 0. Existing 1, 2 and 5 give 6, and an empty collection gives 1.
            row.sort_nr = (invoice.invoice_row.Count() > 0 ? invoice.invoice_row.Max(m => m.sort_nr.GetValueOrDefault()) + 1 : 1);
            invoice.invoice_row.Add(row);

            // The article of the commission row comes from an application setting, not from the
            // contract.
            row.article_id = Global.AppSettingInt("woody_commission_article_id");

            // Kalkulēt ienākumus
            decimal? amount = ((invoice.payment_condition?.commission_fas_based ?? false) ? invoice.fas : invoice.product.Sum(m => m.price * m.volume));

            row.quantity = 1;

            // The seller commission percent is checked before use, so the price below is never
            // built from a missing percent.
            decimal? percent = invoice.contract?.commission_percent_seller_dyn;

            AssertCommissionPercent(percent);

            // "0.##" keeps at most two decimals: 2.50 prints as "2.5" and 3 as "3".
            string postfix = (percent == 0 ? "" : percent?.ToString("0.##") ?? "");
            row.name = Base.MergeSpace(row.name, "Commission " + postfix + "%");
            // The amount is FAS when the payment condition is commission_fas_based, otherwise the
            // sum of price × volume over the products. With an amount of 12,000 and 2.5 percent,
            // the price is 12,000 × 2.5 / 100 = 300, on a quantity of 1.
            row.price = amount.Coalesce() * percent.Coalesce() / 100;
        }

        private static void RegenerateInvoiceRows(EntitiesB db, invoice inv)
        {
            // The contract is null when the invoice has none, and its order number then falls back
            // to "" for reference building.
            var contract = db.contract.Include(m => m.contract_expenses).SingleOrDefault(m => m.id == inv.contract_id);
            string order = contract?.order_number ?? "";
            // The invoice's reference inclusion setting drives three things below: whether
            // references enter the grouping key, the row references and the header reference.
            var refgen = new InvoiceReferenceGenerationTool((InvoiceRefInclusion?) inv.reference_inclusion_id, order);

            // A null group id matches no case in the grouper switch, so no grouping segment is
            // added.
            var split_by = (GroupInvoiceBy?) inv.invoice_group_id;

            // Loads every navigation chain the two loops read, limited to pieces whose product
            // belongs to this invoice.
            var pp = db.product_piece                           
                .Include(m => m.product.contract_delivery1.contract_goods.contract)
                .Include(m => m.product.contract_delivery1.contract_goods.species)
                .Include(m => m.product.contract_delivery1.contract_goods.grade)
                .Include(m => m.product.contract_delivery1.contract_goods.treatment)
                .Include(m => m.product.contract_delivery1.contract_goods.article)
                .Include(m => m.product.contract_delivery1.contract_goods.contract_goods_length)
                .Include(m => m.product.grade)
                .Include(m => m.product.species)
                .Include(m => m.product.treatment)
                .Include(m => m.product.article)
                .Include(m => m.product.profile)
                .Where(m => m.product.invoice_id == inv.id)
                .ToList();

            // First pass: each piece gets its classification codes and then its grouping key. This
            // must finish before the sort, because the sort and the merge loop read custom_data,
            // and the key includes the codes.
            foreach (var m in pp)
            {
                // Compiles customs classification
                var delivery = m.product.contract_delivery1;

                if (delivery == null)
                {
                    // A rule matches when each of its in_ fields is null, acting as a wildcard, or
                    // equals the product's value. Archived rules are skipped, and matches are
                    // ordered by sort_nr_computed. This query runs once per piece without a
                    // delivery.
                    var rules = db.general_rule
                        .Where(m2 => (m2.in_grade_id == null || m2.in_grade_id == m.product.grade_id)
                                     && (m2.in_species_id == null || m2.in_species_id == m.product.species_id)
                                     && (m2.in_profile_id == null || m2.in_profile_id == m.product.profile_id)
                                     && (m2.in_treatment_id == null || m2.in_treatment_id == m.product.treatment_id)
                                     && (m2.in_article_id == null || m2.in_article_id == m.product.article_id)
                                     && !m2.archived
                        ).OrderBy(m2 => m2.sort_nr_computed).ToList();


                    // Each code is taken separately from the first matching rule that has it. If
                    // rule A sets only intrastat and rule B sets only PEFC, the piece takes
                    // intrastat from A and PEFC from B. Codes no rule has become "".
                    m.intrastat_m = rules.FirstOrDefault(m2 => !string.IsNullOrEmpty(m2.out_intrastat))?.out_intrastat ?? "";
                    m.pefc_classification_m = rules.FirstOrDefault(m2 => !string.IsNullOrEmpty(m2.out_pefc_classification))?.out_pefc_classification ?? "";
                    m.fsc_classification_m = rules.FirstOrDefault(m2 => !string.IsNullOrEmpty(m2.out_fsc_classification))?.out_fsc_classification ?? "";
                }
                else
                {
                    var cg = delivery.contract_goods;
                    // With a delivery, the codes come straight from the contract goods, and null
                    // becomes "".
                    m.intrastat_m = (!string.IsNullOrEmpty(cg.intrastat) ? cg.intrastat : "");
                    m.pefc_classification_m = (!string.IsNullOrEmpty(cg.pefc_classification) ? cg.pefc_classification : "");
                    m.fsc_classification_m = (!string.IsNullOrEmpty(cg.fsc_classification) ? cg.fsc_classification : "");
                }

                // Compiles grouping by invoice settings
                m.custom_data = InvoiceGenerationGrouper(split_by, refgen.ShowInRows, inv.grade_to_row_name, inv.treatment_to_row_name, m);
            }

            // Sorts by grouping key, in a direction taken from invoice_group_desc, then by product
            // numbers and length. Equal keys become adjacent, which the merge loop depends on.
            pp = pp.OrderBy(m => (string) m.custom_data, !inv.invoice_group_desc)
                  .ThenBy(m => m.product.number1)
                  .ThenBy(m => m.product.number2)
                  .ThenBy(m => m.product.number3)
                  .ThenBy(m => m.length).ToList();

            // These totals hold the row being built. The _m3 totals sum over finished rows and
            // later feed the expense bases.
            decimal volume = 0, volume2 = 0, volume3 = 0, meters = 0, square_meters = 0, total = 0;
            decimal volume_m3 = 0, volume2_m3 = 0, volume3_m3 = 0;
            int pieces_total = 0, pieces = 0;
            bool is_purchase = false;

            invoice_row row = null;
            // Every key ends in "|", so no key equals "" and the first piece always opens a row.
            string last_custom = "";

            List<invoice_row> rows = new List<invoice_row>();
            var areas_included = new HashSet<string>();
            var goods_description_included = new HashSet<string>();
            var species_include = new HashSet<string>();
            string treatment = "";
            string grade = "";
            int length_min = 0;
            int length_max = 0;

            int product_id_last = 0;
            string last_product_base_number = "";

            // Single throws when the invoice account is missing. The account supplies the label
            // language for names and lengths.
            var acc = db.account.Include(m => m.country).Single(m => m.id == inv.account_id);

            // Second pass: a piece whose key differs from the previous one opens a row, and any
            // other piece adds to the current row. The row is closed when the next key differs or
            // the list ends.
            for (int pos = 0; pos < pp.Count; pos++)
            {
                var m = pp[pos];
                var delivery = m.product.contract_delivery1;
                article art = null;

                var custom_data = (string) m.custom_data;
                if (custom_data != last_custom)
                {
                    row = new invoice_row();
                    row.generated = true;
                    row.height = m.product.height_contract;
                    row.width = m.product.width_contract;
                    if (delivery != null)
                    {
                        row.height2 = delivery.contract_goods.height2;
                        row.width2 = delivery.contract_goods.width2;
                        row.height3 = delivery.contract_goods.height3;
                        row.width3 = delivery.contract_goods.width3;
                        row.article_id = delivery.contract_goods.article_id;
                        art = delivery.contract_goods.article;
                    }
                    else
                    {
                        row.article_id = m.product.article_id;
                        art = m.product.article;
                        if (art != null)
                        {
                            // Looks for an account-specific variant of the base article: same
                            // head_id, this account, empty name, not archived. SingleOrDefault
                            // throws if two exist. When found, the variant's price and discount
                            // are used.
                            var own_article = db.article.SingleOrDefault(a => a.head_id == art.id && a.account_id == inv.account_id && string.IsNullOrEmpty(a.name) && !a.archived);
                            if (own_article != null) art = own_article;
                        }
                    }
                    length_min = m.length;
                    length_max = m.length;

                    species_include.Clear();
                    species_include.Add(m.product.species.name);

                    areas_included.Clear();
                    goods_description_included.Clear();
                    treatment = "";
                    grade = "";

                    // Marks are collected only when the invoice asks for them, and the set is
                    // cleared for each row.
                    if (inv.gen_include_mark && !string.IsNullOrEmpty(m.product.mark)) areas_included.Add(m.product.mark);

                    if (delivery == null)
                    {
                        if (inv.treatment_to_row_name && m.product.treatment_dyn != null) treatment = Global.CustomLabel(m.product.treatment_dyn.name);
                        if (inv.grade_to_row_name && m.product.grade != null) grade = m.product.grade.InvoiceName;

                        // Without a delivery, the price basis is the article's fixed basis, or the
                        // shared default when the article has none.
                        if (art?.price_basis_id_fixed != null)
                            row.price_basis_id = art.price_basis_id_fixed.Value;
                        else
                            row.price_basis_id = Shared.DefaultPriceBasis;
                    }
                    else
                    {
                        if (inv.treatment_to_row_name && delivery.contract_goods.treatment != null) treatment = Global.CustomLabel(delivery.contract_goods.treatment.name);
                        if (inv.grade_to_row_name && delivery.contract_goods.grade != null) grade = delivery.contract_goods.grade.InvoiceName;

                        // Order number and buyer reference are part of the key for delivery
                        // pieces, so the first piece's reference holds for the whole row.
                        row.reference = refgen.RowRefs(delivery.contract_goods.contract.order_number, delivery.buyers_ref);

                        row.price_basis_id = delivery.contract_goods.price_basis_id;
                        if (inv.gen_include_goods_desc && !string.IsNullOrEmpty(delivery.contract_goods.description))
                        {
                            goods_description_included.Add(delivery.contract_goods.description);
                        }
                    }

                    // pieces counts packs and starts at 1, while pieces_total sums the piece
                    // counts.
                    pieces = 1;
                    pieces_total = m.pieces;
                    // A length_mix_id of 7201 sets is_purchase, which later changes the lengths
                    // text and clears ppp.
                    is_purchase = (m.product.length_mix_id == 7201);

                    volume = m.VolumeContract1;
                    volume2 = m.VolumeContract2;
                    volume3 = m.VolumeContract3;
                    // 12 pieces of length 4500 give 54,000 / 1000 = 54 meters. With a width of
                    // 150, 54,000 × 150 / 1,000,000 = 8.1 square meters.
                    meters = Base.Coalesce((decimal) (m.pieces * m.length) / 1000.0m);
                    square_meters = Base.Coalesce((decimal) (m.pieces * m.length) * row.width / 1000000.0m);

                    if (delivery != null)
                    {
                        // A delivery price is used as is, with no discount.
                        row.price = Base.Coalesce(delivery.price);
                        row.discount = null;
                    }
                    else
                    {
                        if (art != null)
                        {
                            // The account's best discount is applied to the article's fixed price,
                            // and price_bruto keeps the undiscounted price.
                            decimal? discount = ArticleController.BestDiscount(db, inv.account_id, art);

                            row.discount = discount;
                            row.price = ArticleController.ApplyDiscount(art.price_fixed, discount);
                            row.price_bruto = art.price_fixed;
                        }
                        else
                        {
                            row.price = 0m;
                        }
                    }

                    // pefc_percent is copied from purchase only when the product has no sales
                    // certificate.
                    row.cert_id = m.product.CertIdSales;
                    if (m.product.cert_id_sales == null)
                    {
                        row.pefc_percent = m.product.pefc_percent_purchase;
                    }
                    // Classification codes are part of the key, so every piece in the row shares
                    // these values.
                    row.intrastat = m.intrastat_m;
                    row.pefc_classification = m.pefc_classification_m;
                    row.fsc_classification = m.fsc_classification_m;
                }
                else
                {
                    // Widens the row's length range, e.g. 3000, then 5400, then 4200 gives
                    // 3000–5400.
                    if (m.length > length_max) length_max = m.length;
                    if (m.length < length_min) length_min = m.length;

                    species_include.Add(m.product.species.name);

                    if (inv.gen_include_mark && !string.IsNullOrEmpty(m.product.mark)) areas_included.Add(m.product.mark);

                    // Adds a pack unless the piece continues the previous product, by id or by
                    // number_base when print_count_no_suffix is set, while print_row_per_product
                    // is off. Three consecutive pieces of one product count as 1 pack, or as 3
                    // with print_row_per_product on.
                    if (!((product_id_last == m.product_id || (inv.print_count_no_suffix && last_product_base_number == m.product.number_base)) && !inv.print_row_per_product))
                        pieces++;

                    pieces_total += m.pieces;

                    volume += m.VolumeContract1;
                    volume2 += m.VolumeContract2;
                    volume3 += m.VolumeContract3;
                    meters += Base.Coalesce((decimal) m.pieces * m.length / 1000.0m);
                    // The same conversions as when the row opened, added to the running sums.
                    square_meters += Base.Coalesce((decimal) m.pieces * m.length * row.width.Value / 1000000.0m);
                }

                string next;
                // Looks ahead one piece. At the end, next is "", which can never equal a key, so
                // the last row always closes.
                if (pos == pp.Count - 1) next = ""; else next = (string) pp[pos + 1].custom_data;
                if (custom_data != next)
                {
                    string add = "";

                    // Species names, translated to the account language and joined with commas,
                    // form the name only when the row has no article or the hide-article setting
                    // is on. Grade and treatment follow with a leading space even when empty.
                    if (row.article_id == null || Global.AppSetting("woody_contract_invoice_spec_gen_and_print_hide_article"))
                    {
                        foreach (string spec in species_include)
                        {
                            row.name += add + Global.CustomLabel(spec, acc.LanguageAutoID());
                            add = ",";
                        }

                        if (inv.grade_to_row_name) row.name += " " + grade;
                        if (inv.treatment_to_row_name) row.name += " " + treatment;
                    }

                    // Goods descriptions are appended whenever the setting is on, even if the set
                    // is empty.
                    if(inv.gen_include_goods_desc) row.name += " " + string.Join(",", goods_description_included);

                    if (inv.gen_include_mark && areas_included.Count > 0)
                        row.name += $" ({string.Join(",", areas_included)})";
                    
                    // Purchase rows show the contract goods length set, or a translated "Falling
                    // Length" label when there is no delivery. Other rows show the measured range.
                    if (is_purchase)
                    {
                        if (delivery != null)
                        {
                            row.lengths = ArticleLengthSet.Load(delivery.contract_goods).ToString();
                        }
                        else
                        {
                            row.lengths = Global.Label("Falling Length", acc.LanguageAutoID());
                        }
                    }
                    else
                    {
                        // A range of one value prints as "4500", otherwise as "3000-5400".
                        if (length_min == length_max)
                        {
                            row.lengths = length_max.ToString();
                        }
                        else
                        {
                            row.lengths = length_min + "-" + length_max;
                        }
                    }
                    row.packs = pieces;
                    // Purchase rows leave pieces per pack empty.
                    row.ppp = (is_purchase ? null : (int?) pieces_total);

                    row.volume = volume;
                    row.volume2 = volume2;
                    row.volume3 = volume3;
                    // Invoice-wide volumes grow only from product rows, so load-move rows never
                    // enter the expense bases.
                    volume_m3 += volume;
                    volume2_m3 += volume2;
                    volume3_m3 += volume3;

                    row.meters = meters;
                    row.square_meters = square_meters;

                    // total_price is read only after this call, so it has to stay after all
                    // measures and the price basis are set.
                    InvoiceController.SetRowQuantity(db, row, inv.price_basis_id);

                    total += row.total_price;
                    rows.Add(row);
                }

                // Every piece's product points at the current row object, including pieces added
                // before the row closes.
                m.product.invoice_row = row;

                product_id_last = m.product_id;
                last_product_base_number = m.product.number_base;
                last_custom = custom_data;
            }

            // Drops the earlier rows tied to load moves or products. Whether any existed decides
            // below whether the description is extended again.
            var rows_linked = db.invoice_row.Where(m => m.invoice_id == inv.id && (m.load_move.Any() || m.product.Any())).ToList();
            bool rows_existed = rows_linked.Count > 0;
            db.invoice_row.RemoveRange(rows_linked);

            // All expenses of the invoice are removed and rebuilt from the contract below.
            db.invoice_expenses.RemoveRange(db.invoice_expenses.Where(x => x.invoice_id == inv.id));

            // New rows are numbered after the highest sort number still in the invoice collection,
            // or from 1.
            int sort_nr = (inv.invoice_row.Count() > 0 ? inv.invoice_row.Max(m => m.sort_nr.GetValueOrDefault()) + 1 : 1);
            foreach (var r in rows)
            {
                r.sort_nr = sort_nr++;
                inv.invoice_row.Add(r);
            }


            // Rows with a null reference sort last, because false orders before true. Grouping
            // runs in memory after ToList, since the key calls RowRefs. Each group becomes one row
            // below.
            var load_moves = db.load_move
                .Include(m => m.article.round_grade)
                .Include(m => m.article.species)
                .Include(m => m.article.article2)
                .Include(m => m.contract_delivery.contract_goods)
                .Where(m => m.invoice_id == inv.id)
                .OrderBy(m => m.reference == null).ThenBy(m => m.reference).ThenBy(m => m.id)
                .ToList()
                .GroupBy(m => new
                {
                    m.article_id,
                    m.price,
                    m.cert_id,
                    article_key = m.article_id,
                    reference = refgen.RowRefs(m.contract_delivery?.contract_goods?.contract?.order_number,
                        m.contract_delivery?.buyers_ref).Coalesce(),
                    m.description
                })
                .ToList();

            // The description is assembled from the invoice type text, the contract descriptions
            // and, when the setting is on, the container number.
            var descr = new StringBuilder(inv.invoice_type.description);
            var extraExpenses = new List<contract_expenses>();

            if (contract != null)
            {
                descr.AppendLine(Base.MergeSpace(contract.description, contract.description_buyer));

                inv.reference_to_buyer = refgen.HeaderRefs();

                extraExpenses = contract.contract_expenses.Where(m => m.archived == false).ToList();
            }

            if (Global.AppSetting("woody_invoice_and_spec_print_show_container_number")) {
                descr.AppendLine(Base.Unite($"{Global.Label("Container Number")}: ", inv.container_number));
            }

            // The text is appended only on a first generation. When linked rows already existed,
            // the current description is kept and just trimmed.
            inv.description = rows_existed ? inv.description : inv.description + Environment.NewLine + descr;
            inv.description = inv.description?.Trim();

            // due starts from the product-row total only, because load-move totals are added
            // later.
            decimal due = total;

            // First pass over all expense types except 4107: each total is computed and subtracted
            // from due. With a total of 10,000 and basis 1003 at price 2, the expense is 200 and
            // due becomes 9,800.
            foreach (var x in extraExpenses)
            {
                if (x.expenses_type_id != 4107)
                {
                    decimal expTotal = ExpenseTotal(x.expenses_basis_id, x.price, volume_m3, volume2_m3, volume3_m3, total, 0);
                    due -= expTotal;

                    db.invoice_expenses.Add(new invoice_expenses()
                    {
                        invoice = inv,
                        expenses_basis_id = x.expenses_basis_id,
                        expenses_type_id = x.expenses_type_id,
                        name = x.name,
                        price = x.price,
                        total = expTotal,
                        add_to_invoice_total = x.add_to_invoice_total
                    });
                }
            }

            // Second pass for type 4107, with due passed as the FAS argument. This pass must run
            // after the first one, so with basis 1005 at price 1 it gives 98 in that example.
            foreach (var x in extraExpenses)
            {
                if (x.expenses_type_id == 4107)
                {
                    decimal expTotal = ExpenseTotal(x.expenses_basis_id, x.price, volume_m3, volume2_m3, volume3_m3, total, due);
                    db.invoice_expenses.Add(new invoice_expenses() { invoice = inv, expenses_basis_id = x.expenses_basis_id, expenses_type_id = x.expenses_type_id, name = x.name, price = x.price, total = expTotal });
                }
            }

            foreach (var g in load_moves)
            {
                // The first load move of a group supplies the shared fields, and the sums cover
                // the whole group.
                var lm = g.First();
                row = new invoice_row();

                row.generated = true;

                // Without its own description, the name joins the non-empty goods descriptions of
                // the group when that setting is on, and is "" otherwise.
                if (string.IsNullOrEmpty(lm.description))
                {
                    row.name = (inv.gen_include_goods_desc ? String.Join(",", g.Where(m => !string.IsNullOrEmpty(m.contract_delivery?.contract_goods?.description)).Select(m => m.contract_delivery?.contract_goods?.description)) : "") ;
                }
                else
                {
                    row.name = lm.description;                
                }
                row.intrastat = lm.article.main.intrastat;
                row.lengths = "";
                // The min and max over the group fall back to the contract goods lengths when all
                // group lengths are null, and to the article's fixed length when min is still
                // null. A min of 3000 and max of 4200 print "3000 - 4200", and equal values print
                // "3000".
                var minLength = g.Min(m => m.length);
                var maxLength = g.Max(m => m.length);
                if (lm.contract_delivery_id != null && minLength == null && maxLength == null) {
                    minLength = lm.contract_delivery.contract_goods.length_min;
                    maxLength = lm.contract_delivery.contract_goods.length;
                }
                if (minLength == null) {
                    row.lengths = lm.article.length_fixed.ToString();
                } else {
                    if(minLength != null)
                        row.lengths = minLength.ToString();
                    if (maxLength != null && maxLength > minLength)
                        row.lengths += " - " + maxLength;
                }

                // Delivery dimensions are used when a delivery is linked, otherwise the article's
                // fixed height and width.
                if (lm.contract_delivery_id > 0)
                {
                    row.height = lm.contract_delivery.height;
                    row.height2 = lm.contract_delivery.height2;
                    row.height3 = lm.contract_delivery.height3;
                    row.width = lm.contract_delivery.width;
                    row.width2 = lm.contract_delivery.width2;
                    row.width3 = lm.contract_delivery.width3;
                }
                else
                {
                    row.height = lm.article.height_fixed;
                    row.width = lm.article.width_fixed;
                }

                row.cert_id = lm.cert_id;
                row.pefc_percent = lm.pefc_percent;

                // The discount is recorded even when a delivery price applies. The chosen price is
                // rounded to four places.
                row.discount = ArticleController.BestDiscount(db, inv.account_id, lm.article);
                row.price = Base.Round4(lm.contract_delivery_id != null ? lm.contract_delivery.price : ApplyDiscount(lm.article.price_fixed, row.discount));
                row.price_bruto = lm.article.price_fixed;

                row.article_id = lm.article_id;
                row.reference = g.Key.reference;
                row.invoice = inv;

                switch ((ArticleType)lm.article.type_id_fixed)
                {
                    case ArticleType.SquareMetersOnly:
                        decimal area, length;
                        // With Shared.Meters, quantities are lengths and area = length × height ×
                        // width / 1,000,000: height 20, width 100 and length 500 give an area of
                        // 1. Otherwise quantities are areas and length is derived the opposite
                        // way.
                        if (Shared.Meters)
                        {
                            length = g.Sum(m => m.quantity);
                            area = length * Base.Coalesce(lm.article.height_fixed * lm.article.width_fixed) / (decimal) Math.Pow(1000, 2);
                        }
                        else
                        {
                            area = g.Sum(m => m.quantity);
                            length = area / Base.Coalesce(lm.article.height_fixed * lm.article.width_fixed) * (decimal) Math.Pow(1000, 2);
                        }

                        // Divides the area by height and multiplies by 1000: area 1 with height 20
                        // gives 50.
                        row.square_meters = area / (lm.article.height_fixed.Coalesce()) * (decimal) Math.Pow(1000, 1);
                        int pieces_per_pack = (int) Base.Coalesce(g.Sum(m => m.quantity2));

                        row.volume = area;
                        row.meters = length;
                        row.packs = 1;
                        row.ppp = pieces_per_pack;
                        row.price_basis_id = lm.article.price_basis_id_fixed;
                        // A square-meter article without a price basis stops generation with an
                        // exception.
                        if (row.price_basis_id == null) throw new Exception("Woodpecker: Can't generate invoice because article " + lm.article.name_fixed + " (ID:" + lm.article_id + ") does not have price unit set.");
                        InvoiceController.SetRowQuantity(db, row, inv.price_basis_id);
                        break;

                    case ArticleType.CubicMetersOnly:
                        // Volume and quantity both take the summed quantity.
                        row.volume = row.quantity = g.Sum(m => m.quantity);
                        row.price_basis_id = Shared.DefaultPriceBasis;
                        break;

                    default:
                        row.quantity = g.Sum(m => m.quantity);
                        row.price_basis_id = Shared.DefaultPriceBasis;
                        break;
                }

                // Load-move rows add to the invoice total and continue the sort numbering after
                // the product rows.
                total += row.total_price;
                row.sort_nr = sort_nr++;
                db.invoice_row.Add(row);

                // Links each load move of the group to its row.
                foreach (var l in g)
                {
                    l.invoice_row = row;
                }
            }

            inv.generated = Global.NowLocal;
            // The total now covers product and load-move rows, but not expenses.
            inv.total = total;
        }

        /// <summary>
        /// Builds the grouping key of a product piece from the invoice settings.
        /// </summary>
        /// <param name="split_by"></param>
        /// <param name="refs"></param>
        /// <param name="grade"></param>
        /// <param name="treatment"></param>
        /// <param name="pp"></param>
        /// <returns></returns>
        private static string InvoiceGenerationGrouper(GroupInvoiceBy? split_by, bool refs, bool grade, bool treatment, product_piece pp)
        {
            // Joins "|"-terminated segments, and pieces whose keys are equal end up in one row.
            // Numbers are zero-padded so string order follows numeric order: length 450 becomes
            // "000450" and sorts before 3000 as "003000".
            var delivery = pp.product.contract_delivery1;
            var product = pp.product;
            string txt = "";
            // Only the listed grouping options add a leading segment, and any other value adds
            // none.
            switch (split_by)
            {
                case GroupInvoiceBy.FallingLength:
                    txt += FillNum(pp.length) + "|";
                    break;

                case GroupInvoiceBy.ProductMark:
                    txt += pp.product.mark + "|";
                    break;

                case GroupInvoiceBy.HWDimensions:
                    txt += FillNum(pp.product.height_sales) + "|" + FillNum(pp.product.width_sales) + "|";
                    break;

                case GroupInvoiceBy.HeightWidthAndLength:
                    txt += FillNum(pp.product.height_sales) + "|" + FillNum(pp.product.width_sales) + "|" + FillNum(pp.length) + "|";
                    break;

                case GroupInvoiceBy.Species:
                    txt += FillNum(pp.product.species_id) + "|";
                    break;

                case GroupInvoiceBy.ShwAndLength:
                    txt += FillNum(pp.product.species_id) + "|" + FillNum(pp.product.height_sales) + "|" + FillNum(pp.product.width_sales) + "|" + FillNum(pp.length) + "|";
                    break;
            }

            // Grade and treatment go into the key only when they are also shown in the row name,
            // so one row never mixes two names.
            if (grade && pp.product.grade != null)
            {
                txt += pp.product.grade.InvoiceName + "|";
            }

            if (treatment && pp.product.treatment_dyn != null)
            {
                txt += pp.product.treatment_dyn.name + "|";
            }

            if (refs && pp.product.contract_delivery1 != null)
            {
                txt += pp.product.contract_delivery1.buyers_ref + "|";
            }

            // For delivery pieces the key adds the order number, or an extra "|" when it is empty,
            // then the contract id and either the entry row number or the padded height and width.
            // Price, price basis, article and buyer reference always follow.
            if (delivery != null)
            {
                var c = delivery.contract_goods.contract;
                txt += (string.IsNullOrEmpty(c.order_number) ? "|" : c.order_number) + "|" + c.id.ToString() + "|";
                if (c.print_in_entry_order) txt += Fill(delivery.contract_goods.row_number) + "|";
                else txt += Fill(delivery.contract_goods.height) + "|" + Fill(delivery.contract_goods.width) + "|";
                txt += delivery.price.ToString() + "|" + delivery.contract_goods.price_basis_id.ToString() + "|" + delivery.contract_goods.article_id.ToString() + "|" + delivery.buyers_ref + "|";
                if (!c.print_in_entry_order) txt += c.order_number + "|";
            }
            else
            {
                // Pieces without a delivery are split only by their padded sales height and width.
                txt += Fill(product.height_sales) + "|" + Fill(product.width_sales) + "|";
            }

            // Classification codes, certificate, PEFC percent and article always close the key, so
            // no row mixes them.
            txt += pp.intrastat_m + "|" + pp.pefc_classification_m + "|" + pp.fsc_classification_m + "|";
            txt += product.CertIdSales.ToString() + "|" + product.pefc_percent_purchase.ToString() + "|" + product.article_id.ToString() + "|";

            return txt;
        }

        /// <summary>
        /// Pads the value on the left with pipe signs to a width of 4,
        /// so that shorter values sort before longer ones.
        /// </summary>
        /// <param name="o">Any value of any core type</param>
        /// <returns></returns>
        private static string Fill(object o)
        {
            // For example, 7 becomes "|||7", while 12345 is left as is.
            return o.ToString().PadLeft(4, '|');
        }

        private static string FillNum(decimal o)
        {
            // Six integer and six decimal digits: 22.5 becomes "000022.500000".
            return o.ToString("000000.000000");
        }

        private static string FillNum(int o)
        {
            // Six digits: 150 becomes "000150".
            return o.ToString("000000");
        }

        /// <summary>
        /// Calculates an expense total by its basis:
        /// fixed price, price per volume, or a percentage of the invoice sum or FAS.
        /// </summary>
        /// <param name="basis_id">Expense basis</param>
        /// <param name="price">Fee price</param>
        /// <param name="volume">CBM</param>
        /// <param name="volume2">KRBM</param>
        /// <param name="volume3">CBF</param>
        /// <param name="total">Invoice sum</param>
        /// <param name="fas">Invoice FAS</param>
        /// <returns></returns>
        public static decimal ExpenseTotal(int? basis_id, decimal? price, decimal? volume = 0, decimal? volume2 = 0, decimal volume3 = 0, decimal? total = 0, decimal? fas = 0)
        {
            // Example: basis 1004 at price 12.5 with volume 40 gives 500. Basis 1003 at price 2 on
            // a total of 10,000 gives 200, because the price is a percent.
            int delimeter1 = 100;
            decimal? amount;

            // A null or zero basis takes the price as a fixed amount, and an unlisted basis gives
            // 0.
            if (basis_id.Coalesce() == 0)
                amount = price;
            else if (basis_id == 1004)
                amount = price * volume;
            else if (basis_id == 1006)
                amount = price * volume2;
            else if (basis_id == 1007)
                amount = price * volume3;
            else if (basis_id == 1003)
                amount = (price * total) / delimeter1;
            else if (basis_id == 1005)
                amount = (price * fas) / delimeter1;
            else amount = (decimal) 0;

            // The result is rounded to two places through Base.Round2.
            return Base.Round2(amount.Coalesce());
        }

        public static void DeleteGeneratedRows(EntitiesB db, invoice invoice)
        {
            // Only rows flagged as generated are removed, so rows entered by hand stay on the
            // invoice.
            var rows_for_delete = invoice.invoice_row.Where(m => m.generated);
            db.invoice_row.RemoveRange(rows_for_delete);
        }

        private static decimal GetWaybillCommissionValue(waybill waybill)
        {
            // The contract comes from the first waybill row's product, and First throws on a
            // waybill without rows.
            var contract = waybill.waybill_row.First().product.contract;
            // Either value missing stops the calculation with an exception.
            if (!waybill.commission_base_value.HasValue || !contract.commission_percent_seller.HasValue) {
                throw new Exception($"Waybill {waybill.number_full} has no commission_base_value or contract {contract.number_full} has no commission_percent_seller");
            }
            // A base value of 8,000 with a 3 percent seller commission gives 8,000 × 3 / 100 =
            // 240.
            return waybill.commission_base_value.Value * contract.commission_percent_seller.Value/100;
        }
    }
}
