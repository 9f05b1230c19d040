/*
 * Builds a stock list for the PROW plugin. It takes products that have no invoice, no incoming
 * processing work and no contract, groups them into one Stock per stock account, and adds one Pack
 * per product. Each pack gets its sizes, price, notes, certification, grade, treatment, profile
 * and per-length piece counts. All of this comes from a single query and is mapped in memory. The
 * mapping writes straight into nested objects such as pack.Wood, wood.Grade and wood.Treatment, so
 * it relies on Pack providing those objects already created.
 */
using telvorio.Enums;
using PROW;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;
using QuabeRio;
using telvorio.Classes.API;
using QuabeRio.AppData;
using Woodpecker.PROW;
using Treatment = Woodpecker.PROW.Treatment;

namespace telvorio.Controllers.API2
{
    [QuabeRioAuthorizeAPI2]
    [QuabeRioAuthorizeAPI2Headers]
    [SwaggerShow]
    public class ProwController : DbApiController
    {
        #region Methods

        /// <summary>
        ///     Method for PROW plugin, returns all available products in stock
        /// </summary>
        [SwaggerShow]
        [HttpGet]
        [HttpPost]
        public List<Stock> Availability()
        {
            // Grade, treatment and profile are eager-loaded. The account, the treatment's
            // impregnation, shape and paint rows, and product_piece are not in this Include list,
            // so reading them inside the loop depends on how the context loads navigation
            // properties.
            var q = Db.product.Include(m => m.grade)
                .Include(m => m.treatment)
                .Include(m => m.profile);

            // A product counts as available only when all three links are null. ToList runs the
            // query once, and the rest of the method works on the materialised rows.
            var products = q.Where(m => m.invoice_id==null &&
                                             m.processing_work_id_in == null &&
                                             m.contract_id == null).ToList();

            var stocks = new List<Stock>();
            foreach (var item in products)
            {
                var pack = new Pack();

                var stockId = item.account_id_stock;
                // Linear lookup through the stocks built so far. SingleOrDefault cannot find
                // duplicates because a Stock is only added when this lookup returns null.
                var stock = stocks.SingleOrDefault(m => m.Id == stockId);

                // The first product seen for a stock account creates its Stock, and that product's
                // account name becomes the location name for the whole group.
                if (stock == null)
                {
                    stock = new Stock();
                    stock.Id = stockId;
                    stock.Location = new Account();
                    stock.Location.Name = item.account.name;

                    stocks.Add(stock);
                }

                // The pack is attached before its fields are set. Because the list holds a
                // reference, the assignments below still show up in the returned result.
                stock.Packs.Add(pack);

                // Map
                pack.PackNumber = item.number;
                pack.Id = (long)item.id;
                pack.Price = item.price;
                pack.Notes = item.comment;

                pack.Wood.Thickness = item.height_sales;
                pack.Wood.Marking = item.mark;
                pack.Wood.Width = item.width_sales;
                pack.Wood.Width2 = item.width_purchase;
                pack.Wood.Width3 = item.width_undersize;

                // Certification name and percent are filled only when cert_id is set. Otherwise
                // both keep whatever default Pack gives them.
                if (item.cert_id.HasValue)
                {
                    // The numeric cert_id is cast to CertificationProviders, and the name is taken
                    // from the object EnumDecore returns for that value.
                    var cert = EnumDecore.GetValue((CertificationProviders) item.cert_id.Value);
                    pack.Wood.Certification = cert.name;
                    pack.Wood.CertificatePercent = item.pefc_percent_sales;
                }

                // Wood
                var wood = pack.Wood;
                // This tests the foreign key rather than the navigation property, so it relies on
                // item.grade being loaded whenever grade_id has a value.
                if (item.grade_id.HasValue)
                {
                    wood.Grade.Id = item.grade.id;
                    wood.Grade.Name = item.grade.name;

                    // FingerJointed is a string. It is set to "Yes" only for finger-jointed grades
                    // and otherwise keeps its default.
                    if (item.grade.finger_jointed)
                    {
                        pack.Wood.Grade.FingerJointed = "Yes";
                    }
                }

                if (item.treatment != null)
                {
                    var treatment = wood.Treatment;
                    treatment.Id = item.treatment.id;
                    treatment.Name = item.treatment.name;

                    treatment.Seasoning.Kd = item.treatment.kd;
                    // kd_percent is converted with Convert.ToDecimal before it is stored as the
                    // seasoning percent.
                    var kdPercent = System.Convert.ToDecimal(item.treatment.kd_percent);
                    treatment.Seasoning.Percent = kdPercent;

                    treatment.Seasoning.HT5630 = item.treatment.ht5630;

                    // Impregnation, shape and paint are optional parts of a treatment, and each is
                    // copied only when its row exists.
                    if (item.treatment.treatment_impregnation != null)
                    {
                        var impregnation = wood.Treatment.Impregnation;
                        impregnation.Id = item.treatment.treatment_impregnation.id;
                        impregnation.Name = item.treatment.treatment_impregnation.name;
                        impregnation.Notes = item.treatment.treatment_impregnation.description;
                    }
                    
                    if (item.treatment.treatment_shape != null)
                    {
                        wood.Treatment.Shape.Id = item.treatment.treatment_shape.id;
                        wood.Treatment.Shape.Name = item.treatment.treatment_shape.name;
                    }

                    if (item.treatment.treatment_paint != null)
                    {
                        wood.Treatment.Surface.Id = item.treatment.treatment_paint.id;
                        wood.Treatment.Surface.Name = item.treatment.treatment_paint.name;
                        wood.Treatment.Surface.RealCode = item.treatment.treatment_paint.ral_code;
                        wood.Treatment.Surface.RgbCode = item.treatment.treatment_paint.rgb_code;
                        wood.Treatment.Surface.NcsCode = item.treatment.treatment_paint.ncs_code;
                    }
                }

                if (item.profile != null)
                {
                    wood.Profile.Id = item.profile.id;
                    wood.Profile.Name = item.profile.name;
                    wood.Profile.EasedEdges = item.profile.eased_edges_profile;
                }

                // Lengths
                foreach (var pieces in item.product_piece)
                {
                    // Adds one PackLength per product_piece row, holding that row's length, piece
                    // count and id cast to long.
                    pack.Lengths.Add(new PackLength {Length = pieces.length, Pieces = pieces.pieces, Id = (long)pieces.id });
                }
            }

            // Stocks come back in the order their first product appeared in the query result.
            return stocks;
        }

        #endregion
    }
}
