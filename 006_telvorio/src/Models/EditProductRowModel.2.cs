using telvorio.Classes;
using telvorio.Controllers;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public partial class EditProductRowModel
    {
        /// <summary>
        /// Saves the packs made by a work from the posted groups, as SaveIB does for an inbound
        /// specification: new rows go to the work's stock account, rows marked deleted are removed.
        /// With entry by shifts the pieces are booked on step_id.
        /// </summary>
        /// <returns>Rows that are changed.</returns>
        private static IEnumerable<product> SaveWorkProductRows(WorkFormModel model, EntitiesB db, processing_work db_item, int? step_id)
        {
            var form_rows = new List<product>();
            var delete_rows = new List<int>();
            foreach (var m in model.partial_products.groups) form_rows.AddRange(m.products);

            var db_rows = db_item.id > 0
                ? db.product.Include(m => m.product_piece).Where(m => m.processing_work_id_out == db_item.id).ToList()
                : new List<product>();
            var all_rows = new List<product>();
            foreach (var m in form_rows)
            {
                if (m.deleted == false)
                {
                    // Rows without species are the empty template rows of the form.
                    if (m.species_id > 0)
                    {
                        decimal old_volume = 0;
                        product row;

                        if (m.id > 0)
                        {
                            // Single throws if a posted id is not a pack made by this work.
                            row = db_rows.Single(m1 => m1.id == m.id);
                            old_volume = row.volume;
                        }
                        else
                        {
                            row = new product();
                            row.account_id_stock = DataExtensionMethods.StockAccountID(db_item, db);
                            row.processing_step_id_made = step_id;
                            row.processing_work1 = db_item;
                            db.product.Add(row);
                        }

                        DbTableMapper.MapAProductDesktop(db, row, m, step_id);
                        ProductStock.UpdateProductStock(db, row);
                        CheckVolumeChangedAfterSold(row, old_volume);

                        /*Add to product movements if hall has changed by client*/
                        if ((m.hall_id_c != row.hall_id_c) && (row.hall_id_c != null))
                        {
                            db.product_movement.Add(new product_movement { product = row, time_in = row.wr_created, processing_bench_id = row.hall_id_c.Value });
                        }

                        all_rows.Add(row);
                    }
                }
                else if (m.id > 0) delete_rows.Add(m.id);
            }

            Global.EFSave(db, true, true);

            ProductController.DeleteProductList(db, delete_rows);

            UpdateProductsWaybillTotals(db, all_rows.Where(m => m.RecalculateWaybillTotals).ToList());
            return all_rows;
        }
    }
}
