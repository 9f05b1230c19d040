/*
 * Serves stock data from the in-memory product_stock view cache and lets a caller move a product
 * to another hall. Data, ModifiedSince and ChangeLocation each call CheckCompatibility first. It
 * compares an app setting with a fixed string and, when they differ, sets the response status to
 * 404, after which the action returns null. Data and ModifiedSince read the cached product_stock
 * rows through reflection and turn each chosen row into a StockApiData with MapProductToApiData.
 * ChangeLocation works on the database context instead: it checks that the product and the target
 * exist, applies the hall change, saves, and then refreshes the stock cache. Test and IgnoreTest
 * return the same fixed one-item list and differ only in their Swagger visibility attribute.
 */
using telvorio.Classes;
using telvorio.Controllers.API2;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Reflection;
using System.Web;
using System.Web.Http;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers.API2
{
    [QuabeRioAuthorizeAPI2]
    [QuabeRioAuthorizeAPI2Headers]
    [SwaggerShow]
    public class StockController : DbApiController
    {
        /// <summary>
        ///     Temp method to test if swagger response is diffrent with other plugin return
        /// </summary>
        [SwaggerShow]
        [HttpGet]
        [HttpPost]
        public List<StockApiData> Test()
        {
            // Only CustomerName is set. Every other field of the single item keeps its default
            // value.
            return new List<StockApiData> { new StockApiData { CustomerName = "Test name" } };
        }

        /// <summary>
        ///     Temp method to test if swagger response is diffrent with other plugin return
        /// </summary>
        [SwaggerHide]
        [HttpGet]
        [HttpPost]
        public List<StockApiData> IgnoreTest()
        {
            // Same fixed content as Test. Only the SwaggerHide attribute differs, which is what
            // separates the two in the generated API description.
            return new List<StockApiData> { new StockApiData { CustomerName = "Test name" } };
        }

        /// <summary>
        /// Temp method to check api response something else than URL, Key and Method (Get / Post) place. 
        /// </summary>
        /// <returns>boolean</returns>
        private bool CheckCompatibility()
        {
            // The key is read from application settings each time the check runs, so changing the
            // setting affects the next request.
            var key = Global.AppSettingStr("temp_stock_natural_api_key");
            // string.Equals(string) is an ordinal, case-sensitive comparison, so the setting must
            // match exactly, including case.
            if (key.Equals("YOUR_STOCK_API_KEY"))
            {
                return true;
            }
            // The 404 is set on the current HttpContext response before returning false. Each
            // caller then returns null straight away.
            HttpContext.Current.Response.StatusCode = 404;
            return false;
        }

        [HttpGet]
        public List<StockApiData> Data()
        {
            // When the check fails, null is returned, and the 404 set by the check is the only
            // signal the caller gets.
            if (!CheckCompatibility()) return null;
            var list = new List<StockApiData>();
            // The cache entry for product_stock is looked up by type, and its Items property is
            // read through reflection and cast to SynchronizedCollection<product_stock>. A
            // different property type makes the cast throw InvalidCastException. No database query
            // is made here.
            var items = (SynchronizedCollection<product_stock>)ViewCache._Cache[typeof(product_stock)].GetType().GetProperty("Items").GetValue(ViewCache._Cache[typeof(product_stock)]);

            foreach (var item in items)
            {
                // Data returns only rows marked present, regardless of when they were last
                // modified.
                if (!item.present) continue;
                var product = MapProductToApiData(item);
                list.Add(product);
            }

            return list;
        }

        [HttpGet]
        public StockApiDataModified ModifiedSince(DateTime modifiedSince)
        {
            if (!CheckCompatibility()) return null;
            var list = new List<StockApiData>();
            // Uses the same reflection path as Data, so both endpoints read the same cached rows.
            var items = (SynchronizedCollection<product_stock>)ViewCache._Cache[typeof(product_stock)].GetType().GetProperty("Items").GetValue(ViewCache._Cache[typeof(product_stock)]);
            foreach (var item in items)
            {
                // The bound is inclusive: a row modified exactly at modifiedSince is returned, and
                // one modified a second earlier is skipped. Unlike Data, rows that are not present
                // are also returned.
                if (item.wr_modified < modifiedSince) continue;
                var product = MapProductToApiData(item);
                list.Add(product);
            }
            // The requested modifiedSince is echoed back, so a caller can match the answer to its
            // query.
            var response = new StockApiDataModified
            {
                ModifiedSince = modifiedSince,
                Products = list
            };
            return response;
        }

        [HttpPost]
        public ChangeLocationResponse ChangeLocation(int productId, int hallId)
        {
            // As in Data, a failed check returns null before the database is touched.
            if (!CheckCompatibility()) return null;
            // Both ids are filled in before any lookup, so even a not-found answer tells the
            // caller which product and hall it was about.
            var response = new ChangeLocationResponse
            {
                HallId = hallId,
                ProductId = productId
            };
            // A missing product ends the call with only a message. LocationChanged stays at its
            // default and nothing is saved.
            var product = Db.product.Find(productId);

            if (product == null)
            {
                response.Message = $"Product with ID {productId} not found.";
                return response;
            }

            // The hall id is looked up in the processing_bench table. An unknown id ends the call
            // the same way as a missing product.
            var newHallVar = Db.processing_bench.Find(hallId);

            if (newHallVar == null)
            {
                response.Message = $"Hall with ID {hallId} not found.";
                return response;
            }

            // ProductCalculations.HallChange receives the context, the tracked product, the hall
            // id and true, and its result is reported as LocationChanged.
            response.LocationChanged =
                ProductCalculations.HallChange(Db, product, hallId, true);

            // Save runs whatever HallChange returned. The stock cache is refreshed only after the
            // save, so later Data and ModifiedSince calls read the saved state.
            Global.EFSave(Db, true, true);
            ViewCache.UpdateStock();

            return response;
        }

        private StockApiData MapProductToApiData(product_stock productStock)
        {
            // Copies one cached stock row into the API shape, field by field, mostly under clearer
            // names such as sawmill to SupplierName, in_date to ArrivalDate, mp to Misplaced and
            // isok to IsBound. No rows are loaded and no database is read. The only derived value
            // is TreatmentHT5630, which is true when either ht5630 or h5630 is true. For example,
            // ht5630 false and h5630 true gives true. Every other field is passed through
            // unchanged, so a change to product_stock columns must be mirrored here and in
            // StockApiData.
            var product = new StockApiData
            {
                ID = productStock.id,
                Number = productStock.number,
                SpeciesID = productStock.species_id,
                SpeciesName = productStock.species,
                GradeID = productStock.grade_id,
                GradeName = productStock.grade,
                GlueID = productStock.glue_id,
                SawingPatternID = productStock.sawing_pattern_id,
                PartitionID = productStock.processing_partition_id,
                PartitionName = productStock.processing_partition,
                Height = productStock.height,
                Width = productStock.width,
                HeightPurchase = productStock.height_purchase,
                WidthPurchase = productStock.width_purchase,
                HeightUndersize = productStock.height_undersize,
                WidthUndersize = productStock.width_undersize,
                Length = productStock.length,
                LengthMixID = productStock.length_mix_id,
                LengthMix = productStock.mix,
                Lengths = productStock.lengths,
                LengthMin = productStock.length_min,
                LengthMax = productStock.length_max,
                PPP = productStock.ppp,
                Volume = productStock.volume,
                VolumePurchase = productStock.volume_purchase,
                Mark = productStock.mark,
                OwnerID = productStock.owner_id,
                OwnerName = productStock.owner,
                Own = productStock.own,
                StockID = productStock.stock_id,
                StockName = productStock.stock,
                HallID = productStock.hall_id,
                HallName = productStock.hall,
                LocationID = productStock.location_id,
                Present = productStock.present,
                Done = productStock.done,
                Comment = productStock.comment,
                ContractID = productStock.contract_id,
                ContractDeliveryID = productStock.contract_delivery_id,
                ContractNumber = productStock.contract,
                IsBound = productStock.isok,
                ContractRowNumber = productStock.row,
                CustomerID = productStock.customer_id,
                CustomerName = productStock.customer,
                ProductGroupID = productStock.product_group_id,
                ProductGroupName = productStock.product_group,
                ProductSupplyID = productStock.product_supply_id,
                ProductSupplyName = productStock.product_supply,
                TreatmentKD = productStock.kd,
                TreatmentHT5630 = productStock.ht5630 || productStock.h5630,
                TreatmentTanalith = productStock.tanalith,
                TreatmentCreol = productStock.creol,
                TreatmentOther = productStock.other,
                CertID = productStock.cert_id,
                CertName = productStock.cert,
                Bron = productStock.bron,
                BaseCost = productStock.base_price,
                Cost = productStock.price,
                NetBaseCost = productStock.net_base_price,
                BaseCostPack = productStock.pack_base_price,
                BaseCostChange = productStock.base_price_change,
                CostChangePack = productStock.pack_price_change,
                NetCost = productStock.net_price,
                PackCost = productStock.pack_price,
                PreviousTreatmentCostPack = productStock.pack_treatment_previous,
                PreviousTreatmentCost = productStock.price_previous_tr_c,
                TreatmentAllCostPack = productStock.pack_treatment_all,
                SalesPrice = productStock.sales_price,
                SalesPricePack = productStock.pack_sales_price,
                ContractLengthRanged = productStock.contract_length_ranged,
                ProductionCostPack = productStock.pack_price_production,
                SupplierID = productStock.sawmill_id,
                SupplierName = productStock.sawmill,
                PurchaseContractID = productStock.purchase_contract_id,
                PurchaseContractNumber = productStock.purchase_contract,
                PurchaseInvoiceNumber = productStock.purchase_invoice,
                ArrivalDate = productStock.in_date,
                ArrivalDatePack = productStock.in_date_pack,
                ArrivalDocumentNumber = productStock.in_doc,
                ArrivalDetails = productStock.in_details,
                PurchaseInvoiceID = productStock.act_id,
                ProcessingWorkIdMade = productStock.processing_work_id_out,
                BenchMadeName = productStock.bench_made,
                BenchMadeID = productStock.bench_made_id,
                BenchGroupIdMade = productStock.bench_group_id_made,
                Produced = productStock.processing_made,
                DepartureDate = productStock.out_date,
                DepartureDatePack = productStock.out_date_pack,
                DepartureDocumentNumber = productStock.out_doc,
                DepartureDetails = productStock.out_details,
                InvoiceID = productStock.invoice_id,
                Misplaced = productStock.mp,
                CountryID = productStock.country_id,
                CountryName = productStock.country,
                Number1 = productStock.number1,
                Number2 = productStock.number2,
                Number3 = productStock.number3,
                ShipmentID = productStock.shipment_id,
                ShipmentName = productStock.shipment,
                RunningMeters = productStock.running_meters,
                SquareMeters = productStock.square_meters,
                FingerJointed = productStock.finger_jointed,
                SizesPurchasePadded = productStock.sizes_purchase_padded,
                SizesSalesPadded = productStock.sizes_sales_padded,
                ProcessingName = productStock.processing_name,
                TreatmentID = productStock.treatment_id,
                ProfileID = productStock.profile_id,
                ProfileGroupID = productStock.profile_group_id,
                ProfileName = productStock.profile,
                ProfileGroupName = productStock.profile_group,

                TreatmentPaintID = productStock.treatment_paint_id,
                TreatmentPaintGroupID =  productStock.treatment_paint_group_id,
                TreatmentImpregnationID =  productStock.treatment_impregnation_id,
                TreatmentShapeID = productStock.treatment_shape_id,

                TreatmentPainted = productStock.painted,

                ArticleNameBase = productStock.article_base,
                ArticleNameDerivate = productStock.article_der,
                ArticleTypeID = productStock.article_type_id,
                ArticleGroupID = productStock.article_group_id,
                MinibundleTotal = productStock.minibundle_total,
                MaterialProduct = productStock.material_product,
                ActualFinished = productStock.actual_finished,
                Finished = productStock.finished,
                Clear = productStock.clear,
                TreatmentHumidity = productStock.humidity,
                TreatmentRefinement = productStock.treatment_refinement,
                PackagingID = productStock.packaging_id,
                NumberOriginal = productStock.number_original,
                SalesPricePerPiece = productStock.sales_price_piece,
                SalesPricePerMeter = productStock.sales_price_meters,
                CostPerPiece = productStock.price_piece,
                CostPerMeter = productStock.price_meters,
                Modified = productStock.wr_modified
            };
            // A new StockApiData is created on each call, so callers can change it without
            // affecting the cached row.
            return product;
        }
    }
}
