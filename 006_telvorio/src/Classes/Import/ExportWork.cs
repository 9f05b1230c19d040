/*
 * Converts a processing_work record into an ImportProcessingWorkModel. It copies the work's
 * identification, wraps its contract as the processing order, and exports every used and produced
 * product through ExportProduct.GetModel with a null contract account.
 */
using System.Linq;
using System.Web;
using System.Data.Entity;
using QuabeRio.AppData;
using QuabeRio;
using Woodpecker.APInterface;


namespace telvorio.Classes.Import
{
    public class ExportWork
    {

        public static ImportProcessingWorkModel GetModel(processing_work model)
        { 
            var externalModel = new ImportProcessingWorkModel
            {
                external_id = model.id,
                number_prefix = model.number_prefix,
                number = model.number,
                number_suffix = model.number_suffix,
                processing_bench_id = model.processing_bench_id,
                start_time = model.start_time
            };

            // The contract's fields are read without null checks, so the work must have a
            // contract. order_owner is true when the current tenant is the contract's external
            // account.
            externalModel.ProcessingOrder = new ImportProcessingOrderModel
            {
                external_id = model.contract_id,
                source_id = model.contract.external_id,
                source_account_id = model.contract.external_account_id,
                order_owner = Access.TenantId == model.contract.external_account_id,
                number = model.contract.number.Value.ToString(),
                order_number = model.contract.order_number,
                archived = model.contract.archived,
                finished = model.contract.archived,
            };

            // produkter använda och producerade

            foreach (var product in model.products_used.ToList())
                externalModel.ProductsUsed.Add(ExportProduct.GetModel(product, null));

            // Produced products get the same export as used ones, plus a pack_delivered flag.
            foreach (var product in model.products_made.ToList())
            {
                var externalProduct = ExportProduct.GetModel(product, null);
                // pack_delivered is true when the pack's stock account differs from our company's
                // account, for example when it is held at a customer.
                externalProduct.pack_delivered = product.account_id_stock != Shared.Settings.account_id_our_company;
                externalModel.ProductsMade.Add(externalProduct);            
            }

            return externalModel;
        }
    }
}
