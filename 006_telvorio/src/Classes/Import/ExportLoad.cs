/*
 * Maps one load movement into a LoadImportModel. Flat fields are copied and the total is derived
 * from quantity and price. Each round-range stock row is copied and then grouped by its range
 * group name.
 */
using System.Linq;
using Woodpecker.APInterface;
using QuabeRio.AppData;
using telvorio.Classes.Roundwood;

namespace telvorio.Classes.Import
{
    public class ExportLoad
    {
        public static LoadImportModel GetModel(load_move model)
        {
            var exported = new LoadImportModel { id = model.id };
            exported.article_name = model.article?.name;
            exported.article_id = model.article_id;
            exported.cadastre_code = model.cadastre_code;
            exported.cert_id = model.cert_id;
            exported.forest_contract = model.forest_contract;
            exported.forest_date = model.forest_date;
            exported.forest_notice = model.forest_notice;
            exported.forest_stock = model.forest_notice;
            exported.height = null;
            exported.length = model.length;
            exported.previous_owner_code = model.previous_owner_code;
            exported.previous_owner_name = model.previous_owner_name;
            // A missing manual volume is exported as 0, not null.
            exported.volume = model.VolumeManual() ?? 0;
            exported.quantity = model.quantity;
            exported.price = model.price;
            var quantity = model.quantity;
            var price = model.price;
            // The total is null whenever price is null; for example, quantity 12 and price 3.50
            // give 42.00.
            exported.total = price.HasValue ? quantity*price.Value : default(decimal?);
            // The null-conditional chain yields null when the delivery, goods or contract link is
            // absent.
            exported.contract_number = model.contract_delivery?.contract_goods?.contract?.number_full;
            exported.contract_id = model.contract_delivery?.contract_goods?.contract_id;
            exported.stock_date = model.StockDate;
            exported.measured_time = model.measured_time;
            foreach (round_range_load_stock rangeload in model.round_range_load_stock)
            {
                // A row with no round_range gets an empty group name, so all such rows fall into
                // one shared group.
                exported.round_range_load_stock.Add(new RoundRangeImportModel
                {
                    id = rangeload.id,
                    round_range_id = rangeload.round_range_id,
                    round_range_name = rangeload.round_range?.name,
                    round_range_group = rangeload.round_range != null ? FineMeasurementBeatle.RangeGroupName(rangeload.round_range) : "",
                    volume = rangeload.volume,
                    price = rangeload.price,
                    counter = rangeload.counter
                });
            }
            // This must follow the loop because it reads the list just filled. GroupBy keeps
            // groups in order of first appearance, so rows with groups A, B, A give two groups: A
            // with two rows, then B with one.
            exported.grouped_load_data = exported.round_range_load_stock.GroupBy(m => m.round_range_group).Select(m => new GroupedLoadData(m.Key, m.ToList())).ToList();
            return exported;
        }
    }
}
