/*
 * Builds an ImportProductModel snapshot of a product entity so it can be sent to another system.
 * GetModel works out a price from the product's contract delivery, if there is one. It reads
 * article data through its own EntitiesB context. It fills in the contract number and order number
 * only for a matching account. It then copies sizes, treatment flags and piece lengths into the
 * model. Navigation properties of the product are read straight off the entity, and ExportWork
 * calls GetModel for every used and produced product of a processing work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Entity;
using QuabeRio.AppData;
using QuabeRio;
using Woodpecker.APInterface;
using System.Xml.Serialization;
using telvorio.Enums;

namespace telvorio.Classes.Import
{
    public class ExportProduct
    {
        // används vid export av målskivor (produkter)

        public static ImportProductModel GetModel(product f, int? contract_account_id = null)
        {
            // is_con is set when the product is tied to a contract delivery, and con then holds
            // that delivery's contract goods. Otherwise con stays null, and later reads of con are
            // guarded by cont_del or a null check.
            bool is_con;
            contract_goods con;
            if (f.contract_delivery_id is not null)
            {
                is_con = true;
                con = f.contract_delivery1.contract_goods;
            }
            else { is_con = false; con = null; }
            // cont_del is also sent in the model, and ImportProducts.SaveItemLocal uses it to
            // choose the connection's contract size selectors.
            bool cont_del = is_con;
            decimal? price;
            if (cont_del)
            {
                bool convert_prices_to_cut;
                // Conversion to a per-cut price is only considered when the goods have both
                // height3 and width3 and the contract's price_basis_id equals 3094. The app
                // setting then decides.
                if (con.height3 is not null && con.width3 is not null && con.contract.price_basis_id == 3094)
                    convert_prices_to_cut = Global.AppSetting("wr_remote_spec_convert_prices_to_cut");
                else
                    convert_prices_to_cut = false;
                if (convert_prices_to_cut)
                {
                    var spec_price = f.contract_delivery1.price;
                    var coef = con.Sizes3Coef;
                    // The delivery price is divided by the goods' Sizes3Coef and passed through
                    // Base.Round2. For example, a price of 100 with a coefficient of 1.25 gives 80
                    // before rounding.
                    price = Base.Round2(spec_price / coef);
                }
                else
                {
                    // Without conversion, the contract delivery price is sent unchanged.
                    price = f.contract_delivery1.price;
                }
            }
            else
            {
                // Products without a contract delivery export no price at all.
                price = null;
            }

            string ean_piece = null;
            string article_name = null;
            int? article_id = null;
            if (f.article_id is not null)
            {
                // A separate context is opened only for this lookup and disposed at the end of the
                // using block, so no context is needed from the caller.
                using (var db = new EntitiesB())
                {
                    // SingleOrDefault allows at most one article per id. A missing article leaves
                    // ean_piece, article_name and article_id null.
                    var article = db.article
                        .Include(m => m.article2)
                        .SingleOrDefault(m => m.id == f.article_id);
                    if (article is not null)
                    {
                        ean_piece = article.ean_piece_fixed;
                        article_name = article.name_fixed;
                        article_id = article.id;

                    }
                }
            }

            var contract = f.contract;
            string contract_number, contract_order_number;
            // Contract numbers are disclosed only when contract_account_id equals the contract's
            // account_id or account_id_agent. A null argument, as ExportWork passes, matches only
            // a contract account field that is itself null.
            if (contract is not null && (contract.account_id == contract_account_id || contract.account_id_agent == contract_account_id))
            {
                contract_number = contract.number.ToString();
                contract_order_number = contract.order_number;
            }
            else
            {
                // Empty strings rather than null are sent when the contract is absent or belongs
                // to another account.
                contract_number = "";
                contract_order_number = "";
            }

            // Unlike the numbers above, contract_source_id and contract_owner are filled from any
            // contract, without the account check. contract_owner is true when the current tenant
            // is the contract's external account. The _act sizes come from the goods' height and
            // width, and the _nom sizes from height3_fixed and width3_fixed. The treatment id
            // becomes "0" when treatment_id is null, and treatment.other is taken from the
            // treatment or from the product depending on an app setting.
            var external_model = new ImportProductModel
            {
                number = f.number,
                number1 = f.number1,
                number2 = f.number2,
                number3 = f.number3,
                grade_id = f.grade_id.ToString(),
                grade_name = f.grade is not null ? f.grade.name : string.Empty,
                species_id = f.species_id,
                profile_id = f.profile_id,
                species_name = f.species is not null ? f.species.name : string.Empty,
                treatment_id = f.treatment_id,

                height_purchase = f.height_purchase,
                height_sales = f.height_sales,

                cont_del = cont_del,
                height_contract_act = cont_del ? con.height.Value : 0,
                height_contract_nom = cont_del ? con.height3_fixed.Value : 0,
                height_contract = con is not null ? con.height.GetValueOrDefault(0) : Decimal.Zero,
                height_contract2 = con is not null ? con.height2.GetValueOrDefault(0) : Decimal.Zero,
                height_contract3 = con is not null ? con.height3.GetValueOrDefault(0) : Decimal.Zero,

                width_purchase = f.width_purchase,
                width_sales = f.width_sales,

                width_contract_act = cont_del ? con.width.GetValueOrDefault(0) : Decimal.Zero,
                width_contract_nom = cont_del ? con.width3_fixed.GetValueOrDefault(0) : Decimal.Zero,
                width_contract = con is not null ? con.width.GetValueOrDefault(0) : Decimal.Zero,
                width_contract2 = con is not null ? con.width2.GetValueOrDefault(0) : Decimal.Zero,
                width_contract3 = con is not null ? con.width3.GetValueOrDefault(0) : Decimal.Zero,

                length = f.length,
                ppp = f.ppp,
                volume = f.volume,
                volume_purchase = f.volume_purchase,

                mark = f.mark,
                comment = f.comment,
                price = price,

                external_id = f.id,
                cert_id = f.CertIdSales,
                pefc_percent_purchase = f.CertPercentSales,

                processing_partition_id = f.processing_partition_id,
                contract = contract_number,
                order_number = contract_order_number,
                contract_source_id = f.contract?.external_id,
                contract_owner = Access.TenantId == f.contract?.external_account_id,
                ean_piece = ean_piece,
                article_name = article_name,
                article_id = article_id,
                treatment = new()
                {
                    arris = f.arris,
                    brown = f.brown, 
                    clear = f.clear, 
                    creol = f.creol, 
                    FE = f.fe,
                    grooved = f.grooved,
                    h5630 = f.h5630,
                    kd = f.kd,
                    S4S = f.s4s,
                    painted = f.painted, 
                    pointed = f.pointed,
                    tanalith = f.tanalith,
                    name = Treatment.NameShort(f),
                    id = (f.treatment_id ?? 0).ToString(),
                    treatment_paint_id = f.treatment?.treatment_paint_id, 
                    treatment_paint_name = f.treatment?.treatment_paint?.name, 
                    treatment_impregnation_id = f.treatment?.treatment_impregnation_id, 
                    treatment_impregnation_name = f.treatment?.treatment_impregnation?.name, 
                    treatment_shape_id = f.treatment?.treatment_shape_id, 
                    treatment_shape_name = f.treatment?.treatment_shape?.name,
                    kd_percent = f.treatment?.kd_percent,
                    ht5630 = f.treatment?.ht5630 ?? false,
                    other = Global.AppSetting("woody_new_selection_based_treatments") ? f.treatment?.other : f.other
                },
                product_piece = f.product_piece
                    .Select(p => new ImportProductPieceModel { length = p.length, pieces = p.pieces, volume_purchase = p.volume_purchase }).ToList()
            };

            return external_model;
        }
    }
}
