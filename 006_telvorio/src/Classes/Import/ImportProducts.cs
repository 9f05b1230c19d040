/*
 * Turns incoming ImportProductModel records into local product rows for one external connection.
 * ImportItem maps external species, grade, article, treatment and packaging to local ids through
 * delegates and handler lists. It gathers every mapping problem into one message, which comes back
 * on the IncomingItem instead of Data. SaveItemLocal then creates a tracked product in the shared
 * context and fills in sizes from the connection's selectors, the article, the pieces and an
 * external link. SaveItem wraps it and saves the context. ImportItem has to run before saving,
 * because SaveItemLocal expects ids that are already local.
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
    public class ImportProducts : ImportJob<ImportProductModel, product>
    {
        public override ExternalLinkType LinkType { get { return ExternalLinkType.ProcessingWorkProduct; } }

        /// <summary>
        /// Both delegates return a local id or null and append any problem to message by ref, so
        /// several lookups can add to one text.
        /// </summary>
        public delegate int? GetIdAction(string external_code, string external_name, ExternalMappingType mapping_type, ref string message);
        public delegate int? GetTreatmentIdAction(List<treatment> treatmentList, ImportTreatmentModel treatment, string treatment_name, ref string message);
        GetIdAction GetIdUsingParent;
        GetTreatmentIdAction GetTreatmentIdUsingParent;
        public ImportProducts(EntitiesB db, external_connection cnn, GetIdAction getIdUsingParent, GetTreatmentIdAction getTreatmentIdUsingParent)
            : base(db, cnn)
        {
            // SingleConnection supplies the size selectors and account_id used when products are
            // saved.
            SingleConnection = cnn;
            GetIdUsingParent = getIdUsingParent;
            GetTreatmentIdUsingParent = getTreatmentIdUsingParent;
        }

        /// <summary>
        /// Prints the name of the method called in the given lambda. The cast throws
        /// InvalidCastException if the body is not a method call.
        /// </summary>
        public static void Log(System.Linq.Expressions.Expression<Action> expr)
        {
            var body = (System.Linq.Expressions.MethodCallExpression)expr.Body;
            Console.WriteLine(body.Method.Name);
        }

        public IncomingItem<ImportProductModel> ImportItem(ImportProductModel p)
        {
            // Divisor applied to p.pefc_s1 when neither a sales nor a purchase PEFC percent is
            // supplied.
            const int pefc_s1 = 10;
            try
            {
                // All lookups run before message is checked, so an item with several unmapped
                // fields reports all of them at once.
                var message = "";
                var species_id = GetIdUsingParent.Invoke(p.species_id.ToString(), p.species_name, ExternalMappingType.Species, ref message);
                var grade_id_local = GetIdUsingParent.Invoke(p.grade_id, p.grade_name, ExternalMappingType.Grade, ref message);
                var articleId = GetIdUsingParent.Invoke(p.article_id.ToString(), p.article_name, ExternalMappingType.Article, ref message);
                // The article is read in the job's own context by the mapped id. A null id or a
                // missing row leaves article_name and article_id null in the result.
                var article = _db.article.FirstOrDefault(m => m.id == articleId);
                var treatmentId = GetTreatmentIdUsingParent.Invoke(_handler.TreatmentList, p.treatment, p.treatment_name, ref message);
                var packagingId = ImportHandler.GetPackagingId(_handler.PackagingList, p.packaging_name);
                // Any collected text aborts this item through ImportException, which is caught
                // below and turned into a message.
                if (!string.IsNullOrEmpty(message)) throw new ImportException(message);
                // Data carries local ids in place of external codes: grade_id_local, species_id,
                // treatment_id and packaging_id. It keeps external_id for linking and uses the
                // local article's full name. pefc_percent_purchase falls back from the sales
                // percent, to the purchase percent, to pefc_s1 divided by 10.
                return new IncomingItem<ImportProductModel>
                {
                    Data = new ImportProductModel
                    {
                        number1 = p.number1,
                        number2 = p.number2,
                        number3 = p.number3,
                        grade_id_local = grade_id_local,
                        species_id = species_id.Value,
                        treatment_id = treatmentId,
                        height_purchase = p.height_purchase,
                        height_sales = p.height_sales,
                        height_contract_act = p.height_contract_act,
                        height_contract_nom = p.height_contract_nom,
                        height_contract = p.height_contract,
                        height_contract2 = p.height_contract2,
                        height_contract3 = p.height_contract3,
                        width_purchase = p.width_purchase,
                        width_sales = p.width_sales,
                        width_contract_act = p.width_contract_act,
                        width_contract_nom = p.width_contract_nom,
                        width_contract = p.width_contract,
                        width_contract2 = p.width_contract2,
                        width_contract3 = p.width_contract3,
                        cont_del = p.cont_del,
                        length = p.length,
                        ppp = p.ppp,
                        volume = p.volume,
                        volume_purchase = p.volume_purchase,
                        mark = p.mark,
                        comment = p.comment,
                        price = p.price,
                        external_id = p.external_id,
                        cert_id = p.cert_id,
                        purchase_waybill = p.purchase_waybill,
                        pefc_percent_purchase = p.pefc_percent_sales ?? p.pefc_percent_purchase ?? (p.pefc_s1 / pefc_s1),
                        processing_partition_id = p.processing_partition_id,
                        contract = p.contract,
                        order_number = p.order_number,
                        contract_source_id = p.contract_source_id,
                        contract_owner = p.contract_owner,
                        ean_piece = p.ean_piece,
                        article_name = article?.name_full,
                        article_id = article?.id,
                        packaging_id = packagingId,
                        profile_id = p.profile_id,

                        product_piece = p.product_piece.Select(piece => new ImportProductPieceModel { length = piece.length, pieces = piece.pieces, volume_purchase = piece.volume_purchase }).ToList()


                    }
                };
            }
            catch (ImportException ex)
            {
                // Only ImportException is caught here. The item comes back with Message and no
                // Data, and any other exception propagates to the caller.
                return new IncomingItem<ImportProductModel> { Message = ex.Message };
            }
        }

        /// <summary>
        /// Adds the product to _db without saving. The price flag decides whether base_price is
        /// copied, and SaveItem passes true.
        /// </summary>
        public product SaveItemLocal(ImportProductModel p_ext, bool price = false)
        {
            const int pefc_s1 = 10;
            // A waybill purchase whose number1–3 triple already exists gets a number_conflict one
            // above the highest in the whole table; for example, a maximum of 4 gives 5. Without a
            // collision, count stays null.
            int? count = null;
            if (p_ext.purchase_waybill)
            {
                if (_db.product.Any(f => f.number1 == p_ext.number1 && f.number2 == p_ext.number2 && f.number3 == p_ext.number3))
                    count = Base.Coalesce(_db.product.Max(f => f.number_conflict) + 1);
            }


            // The article is resolved by id first, and only if that fails by matching ean_piece.
            // If neither matches, article_id stays null.
            int? article_id = null;
            if (p_ext.article_id != null)
            {
                var article = _db.article.FirstOrDefault(m => m.id == p_ext.article_id);
                if (article != null)
                    article_id = article.id;

            }
            if (article_id == null && !string.IsNullOrEmpty(p_ext.ean_piece))
            {
                var article = _db.article.FirstOrDefault(m => m.ean_piece == p_ext.ean_piece);
                if (article != null)
                    article_id = article.id;
            }

            var r = new product();
            // The entity is added before its fields are set, and the tracked instance returned by
            // Add is the one that gets filled in.
            r = _db.product.Add(r);

            r.number1 = p_ext.number1;
            r.number2 = p_ext.number2;
            r.number3 = p_ext.number3;
            r.grade_id = p_ext.grade_id_local;
            r.species_id = p_ext.species_id;
            r.treatment_id = p_ext.treatment_id;
            r.profile_id = p_ext.profile_id;
            var cnn = SingleConnection;
            // When cont_del is not supplied, it is inferred from positive contract heights. For
            // example, height_contract_act 0 and height_contract_nom 45 gives true.
            var cont_del = p_ext.cont_del ?? (p_ext.height_contract_act > 0 || p_ext.height_contract_nom > 0);
            if (cont_del)
            {
                // The connection's contract selectors SizePurchaseC and SizeSalesC pick which of
                // the model's sizes are used, and a null size becomes 0.
                r.height_purchase = p_ext.SelectSizes(cnn.SizePurchaseC).height ?? 0;
                r.width_purchase = p_ext.SelectSizes(cnn.SizePurchaseC).width ?? 0;
                r.width_sales = p_ext.SelectSizes(cnn.SizeSalesC).width ?? 0;
                r.height_sales = p_ext.SelectSizes(cnn.SizeSalesC).height ?? 0;
            }
            // If purchase height or sales width is zero, all four sizes are re-read with the plain
            // SizePurchase and SizeSales selectors. This overwrites any contract-based values.
            if (r.height_purchase == 0 || r.width_sales == 0)
            {
                r.height_purchase = p_ext.SelectSizes(cnn.SizePurchase).height ?? 0;
                r.width_purchase = p_ext.SelectSizes(cnn.SizePurchase).width ?? 0;
                r.height_sales = p_ext.SelectSizes(cnn.SizeSales).height ?? 0;
                r.width_sales = p_ext.SelectSizes(cnn.SizeSales).width ?? 0;
            }
            r.mark = p_ext.mark;
            r.comment = p_ext.comment;

            if (price)
            {
                r.base_price = p_ext.price;
            }

            r.cert_id = p_ext.cert_id;
            r.number_conflict = count;
            // Uses the same PEFC fallback chain as ImportItem.
            r.pefc_percent_purchase = p_ext.pefc_percent_sales ?? p_ext.pefc_percent_purchase ?? (p_ext.pefc_s1 / pefc_s1);
            r.processing_partition_id = p_ext.processing_partition_id;
            r.price_autocalc = product.AutoCalcDefault;
            r.article_id = article_id;
            r.packaging_id = p_ext.packaging_id;
            // Pieces are attached in ascending length order, and each keeps only its length and
            // piece count.
            foreach (var piece in p_ext.product_piece.OrderBy(m => m.length).ToList())
            {
                var pp = new product_piece();
                r.product_piece.Add(pp);
                pp.length = piece.length;
                pp.pieces = piece.pieces;
                pp.product = r;
            }

            // CalculateCache runs after the sizes and pieces have been set.
            r.CalculateCache(_db);
            // The external_product row ties the local product to the connection's account and the
            // sender's external_id.
            r.external_product.Add(new external_product
            {
                product = r,
                account_id = SingleConnection.account_id,
                identifier = p_ext.external_id
            });
            return r;
        }

        public override product SaveItem(ImportProductModel model, out string saveMessage)
        {
            // The product is saved right after it is built, with the incoming price as base_price.
            var r = SaveItemLocal(model, true);
            Global.EFSave(_db);
            saveMessage = "Imported pack " + FullNumber(model);
            return r;
        }

        protected override IQueryable<external_connection> MyConnectionsQ()
        {
            return null;
        }

        /// <summary>
        /// Joins number1, number2 and number3 through Common.GetFullNumber for the save message.
        /// </summary>
        public static string FullNumber(ImportProductModel ip)
        {
            return Common.GetFullNumber(ip.number1, ip.number2, ip.number3);
        }
    }
}
