/*
 * Defines two settable data classes: a product list with a separate count, and a set of product
 * ids paired with one spec id.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public class ProductList
    {
        public List<QuabeRio.AppData.product> products { get; set; }
        public int productCount { get; set; }

        public ProductList() { }
    }
    public class RemovePackFormSpec
    {
        public List<int> product_ids { get; set; }
        public int spec_id { get; set; }

        public RemovePackFormSpec() { }
    }
}
