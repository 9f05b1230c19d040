using Woodpecker.APInterface;
using telvorio.Classes;
using telvorio.Controllers;
using telvorio.Enums;
using CsvHelper.Configuration;
 using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public partial class EditProductRowModel
    {
        public static SplitProducts LoadRowsIB(IProductRows model, int ib_spec_id) {
			using (EntitiesB db = new EntitiesB())
			{
				//ORDER BY CHANGES DO CHANGES IN SAVE also.
				var qu = db.product
					.Include(m => m.invoice)
					.Include(m => m.contract)
					.Where(g => g.purchase_waybill_id == ib_spec_id);

				// Ordering by id keeps rows in creation order, and SaveIB walks the posted rows in
				// the same order.
				List<product> rows = qu.ToList().OrderBy(g => g.id).ToList();
				
				foreach (var m in rows)
				{
					m.product_piece = m.product_piece.ToList().OrderBy(g => g.length).ToList();
					// Every list ends with one empty piece that the client script uses as its
					// template.
					m.product_piece.Add(new product_piece()); /*one empty dummy for java to initialize*/
					m.product_group = null; //Clear the group
					// The grid edits the price as entered, so the stored original replaces the
					// converted base price.
					if (m.base_price_orig.HasValue) { //Show original price bcs edit in EUR
						m.base_price = m.base_price_orig;
					}
					m.hall_id_original = m.hall_id_c;
				}
				/*Dummy row for js for new rows*/
				product dummy = new product();
				dummy.product_piece.Add(new product_piece());
				rows.Add(dummy);
				//Pass rows for change notification
				model.products_with_change_notification = rows;
				return new SplitProducts { groups = new List<split_in> { new split_in { products = rows } } };
			}
        }

		public static SplitProducts LoadRowsW(bool isExternalWork, int work_id, int? step_id)
		{
			using (EntitiesB db = new EntitiesB())
			{
				var qu = db.product
					.Include(m => m.product_piece)
					.Include(m => m.split_in)
					.Include(m => m.processing_step)
					.Include(m => m.processing_step.processing_team_c);

				List<product> rows;

				/*Enable step_id only for internal work with pack entry by steps */
				if (!Shared.PackEntryBySteps || isExternalWork)
				{
					rows = qu.Where(m => m.processing_work_id_out == work_id).ToList();
				}
				else 
				{
					//Go through result of pieces made, take only work id's and then optimize to work with one sql.
					var product_ids = db.product_piece
						.AsNoTracking()
						.Where(m => m.processing_result_made.Any(n => n.processing_step_id == step_id))
						.Select(m => m.product_id)
						.Distinct()
						.ToList();
					rows = qu.Where(m => product_ids.Contains(m.id)).ToList();
				}

				foreach (var m in rows)
				{
					if (Shared.PackEntryBySteps && !isExternalWork)
					{
						// In step mode each product must have exactly one piece with exactly one
						// result for the step, or Single throws.
						m.step_pieces = m.product_piece.Single().processing_result_made.Single(m1 => m1.processing_step_id == step_id).pieces;
					}

					m.product_piece.Add(new product_piece()); /*one empty dummy for java to initialize*/
					m.hall_id_original = m.hall_id_c;
				}

				/*Add groups and return*/
				return LoadProductsAndGroups(db, rows, true, work_id);
			}
		}

	    public static SplitProducts LoadProductsAndGroups(EntitiesB db, List<product> rows, bool i_am_work, int work_id)
	    {
		    SplitProducts model = new SplitProducts();

		    model.groups = rows
			    .GroupBy(m => m.split_in)
			    .Select(m => split_in.GetMe(m.Key))
			    .ToList();
		    // The group with id 0 collects rows with no split group, and a group is always added
		    // so the form is never empty.
		    split_in dummy = model.groups.Where(m => m.id == 0).FirstOrDefault();
		    if (dummy != null)
		    {
			    dummy.products = rows.Where(m => m.split_in_id == null).ToList();
		    }
		    else if (model.groups.Count == 0)
		    {
			    model.groups.Add(split_in.GetMe(null));
		    }
		    /*Order work split groups list by name*/
		    model.groups = model.groups.OrderBy(m => m.name).ToList();

		    /*Add workowner split groups*/
		    List<int> group_ids = model.groups.Select(m => m.id).ToList(); //We exclude groups that are used.
		    // Named work groups without products are added after the used groups, so they stay at
		    // the end of the list.
		    model.groups.AddRange(db.split_in
				.Where(m => m.processing_work_id == work_id && !group_ids.Contains(m.id) && !string.IsNullOrEmpty(m.name) /*Skip empty*/)
			    .ToList()
		    /*Set group id to 0 if there are no products and we will exclude this group in java */
		    .Select(m => split_in.GetMe(m))
		    .ToList());
		    /*
				1. Order by id - by default
				2. Order by alphanumerical sorting.
				3. Order descending by length
				4. Order by partition planks.
			*/
		    /*Order - WorkFormSorting (this is product_base.wr_created)*/
		    WorkFormSorting? sort_value = i_am_work ? ((WorkFormSorting?)UserPreference.Get(m => m.work_form_sorting_id)) : WorkFormSorting.OrderOfCreation;
		    if (sort_value != null)
		    {
			    foreach (var split_in in model.groups)
			    {
				    switch ((WorkFormSorting)sort_value)
				    {
					    case WorkFormSorting.OrderOfCreation:
						    split_in.products = split_in.products.OrderBy(g => g.id).ToList();
						    break;
						case WorkFormSorting.BySalesNumberAndGroup:
							split_in.products = split_in.products
							    .OrderBy(g => g.number1)
							    .ThenBy(g => g.number2)
								.ThenBy(g => g.number3)
								.ToList();
							break;
						case WorkFormSorting.BySalesWidthAndHeight:
							split_in.products = split_in.products
								.OrderBy(g => g.height_sales)
								.ThenBy(g => g.width_sales)
								.ToList();
							break;
						case WorkFormSorting.ByProcessingPartition:
							split_in.products = split_in.products
							    .OrderBy(g => g.processing_partition_id != null ? g.product_processing_partition.sort_nr : Int32.MaxValue)
							    .ToList();
							break;
				    }
			    }
		    }
		    /*Add one dummy row per group*/
		    foreach (var m in model.groups)
		    {
			    product dummy_row = new product
			    {
				    price_autocalc = product.AutoCalcDefault,
				    split_in_id = m.id == 0 ? (int?)null : m.id
			    };
				dummy_row.product_piece.Add(new product_piece()); /*one empty dummy for java to initialize*/
				
				m.products.Add(dummy_row);
		    }
		    return model;
	    }

	    /// <returns>Rows that are changed.</returns>
	    public static IEnumerable<product> SaveIB(EntitiesB db, IProductRows model, purchase_waybill db_waybill, decimal rate)
        {
            var form_rows = new List<product>();
            var delete_rows = new List<int>();
            var change_wr = new List<int>();
            foreach (var m in model.partial_products.groups) form_rows.AddRange(m.products);

            var db_rows = db_waybill.product.ToList();
            var all_rows = new List<product>();
            foreach (var m in form_rows)
            {
                if (m.deleted == false)
                {
                    if (m.species_id > 0)
                    {
                        decimal old_volume = 0;
                        product row;

                        if (m.id > 0) {
							// Single throws if a posted id does not belong to this waybill.
							row = db_rows.Single(m1 => m1.id == m.id);
							old_volume = row.volume;
                        } else {
							row = new product();
							// A new row starts with the waybill's stock account, and a positive
							// account from the grid overrides it below.
							row.account_id_stock = db_waybill.account_id_to; //If new row, we use value set in waybill.
							db_waybill.product.Add(row);
							row.purchase_waybill = db_waybill;
						}

						/*Store original price and convert unit to MC if units3 and m3 purchase*/
						m.base_price_orig = m.base_price;
						
						if (m.account_id_stock > 0)
						{   //If grid has account stock, we use this, othervise we use waybill account set above in IF
							row.account_id_stock = m.account_id_stock; 	
						}
						DbTableMapper.MapAProductDesktop(db, row, m, null);
						/*Update product stock balance: Species, Method, Grade and Additional sorting*/
						ProductStock.UpdateProductStock(db, row);

						// Must follow MapAProductDesktop, because meters, volume and ppp are read
						// from the freshly mapped row.
						row.base_price = ProductCalculations.CalculateBasePriceFromOrig(m.base_price_orig, rate, (PriceBasis)db_waybill.price_basis_id, row.meters, row.volume, (decimal)row.ppp);
						
						// CHANGE ORDER 032: Fixed price changes allowed depending on current price
						if (m.base_price_change != null)
							/* must remain after maptoproduct bcs base_price is mapped*/
							row.base_price = row.base_price + m.base_price_change; // note a modifier

						// old_volume stays 0 for new rows, so only existing rows can flag a
						// waybill total recalculation.
						CheckVolumeChangedAfterSold(row, old_volume);

						/*Add to product movements if hall has changed by client. Server validates*/
						if ((m.hall_id_c != row.hall_id_c) && (row.hall_id_c != null))
						{
							db.product_movement.Add(new product_movement { product = row, time_in = row.wr_created, processing_bench_id = row.hall_id_c.Value });
						}

						all_rows.Add(row);
                    }
                }
                else if (m.id > 0) delete_rows.Add(m.id);
            }

			// Transport cost, apply to base_price
			decimal total_volume = all_rows.Where(m => m.deleted == false && m.species_id > 0).Sum(m => m.volume_purchase);
			// With no purchase volume the per-m3 share is zero rather than a division by zero.
			// Example: transport cost 300 over 150 m3 adds 2 to every row's base price.
			decimal? transportCostPerM3Raw = (total_volume > 0) ? (db_waybill.transport_cost / total_volume) : 0;
			decimal transportCostPerM3 = Base.Coalesce(transportCostPerM3Raw);
			foreach (var m in all_rows)
			{
				// Runs after every row's own price is set, so a base_price_change and the
				// transport share both stay in the saved price.
				m.base_price = m.base_price + transportCostPerM3;
			}
			
			// Saved before deleting and recalculating totals, so new rows have ids and waybill
			// links are current.
			Global.EFSave(db, true, true); //User makes

            //Clear ib product links
            ProductController.DeleteProductList(db, delete_rows);
			//Rec totals

			UpdateProductsWaybillTotals(db, all_rows.Where(m => m.RecalculateWaybillTotals).ToList());
			return all_rows;
        }

        public static IEnumerable<product> SaveWork(EntitiesB db, WorkFormModel model, processing_work db_item) {
            if (model.partial_products != null) {
                return SaveWorkProductRows(model, db, db_item, model.step_id);
            } else {
                return new List<product>();
            }
        }

        private static void CheckVolumeChangedAfterSold(product dbp, decimal old_volume) {
            // Volumes are compared at three decimals, so rounding noise does not trigger a
            // recalculation.
            if (old_volume > 0 && Base.Round3(dbp.volume) != Base.Round3(old_volume)) {
                dbp.RecalculateWaybillTotals = true;
                // volume_changed is only set when an unarchived invoice with rows already bills
                // this product.
                if (dbp.invoice_id != null && !dbp.invoice.archived && dbp.invoice.invoice_row.Count > 0) {
                    dbp.volume_changed = true;
                }
            }
        }

        public static void SetPartialProductComboLists(FormModel r, EntitiesB db, List<IdPairSelect> treatmentList, List<QuabeRioEnumValueAttribute> partitionList, List<grade> gradesList, List<species> speciesList, List<IdPairSelect> glueList, List<IdPairSelect> sawingPatternList)
        {
	        r.ComboLists.Add("partial_products.groups[].products[].treatment_id", treatmentList);

	        var certs = ComboFiller.GetCerts(true);
			r.ComboLists.Add("partial_products.groups[].products[].cert_id", certs, "id", "name_both", "..", false, false);

			r.ComboLists.Add("partial_products.groups[].products[].processing_partition_id", partitionList, "id", "name_both", "..", false, false);
            r.ComboLists.Add("partial_products.groups[].products[].grade_id", gradesList);
            r.ComboLists.Add("partial_products.groups[].products[].species_id", speciesList);
            r.ComboLists.Add("partial_products.groups[].products[].glue_id", glueList);
            r.ComboLists.Add("partial_products.groups[].products[].sawing_pattern_id", sawingPatternList);
            r.ComboLists.Add("partial_products.groups[].products[].hall_id_c", ComboFiller.GetHalls(db, null));
			r.ComboLists.Add("partial_products.groups[].products[].delivery_id_temp", new List<IdPair>());
			r.ComboLists.Add("partial_products.groups[].products[].packaging_id", ComboFiller.Packaging(db));
			r.ComboLists.Add("partial_products.groups[].products[].length_mix_id", ComboFiller.GetLengthMix(), "id", "name_both", "..", false, false);
		}

		public static void UpdateProductsWaybillTotals(EntitiesB db, List<product> products) {
            // Distinct makes sure each waybill is totalled only once, even when several changed
            // rows share it.
            foreach (var m in products.SelectMany(m => m.waybill_row).Select(m => m.waybill).Distinct().ToList()) {
                ProductCalculations.SaveWaybillTotals(db, m);
            }
            Global.EFSave(db, true, true);
        }
    }
}
