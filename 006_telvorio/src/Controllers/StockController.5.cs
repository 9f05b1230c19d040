/*
 * Stock-related MVC actions for this controller: small JSON and partial-view helpers, a stock
 * sizes summary, bulk reassignment of products to an inbound waybill, and redirects that build
 * filtered list URLs from database records. Most link actions load one record, copy its fields
 * into "wt_f_" query parameters on a base URL, and redirect there. Actions that write call
 * Global.EFSave on the shared Db context after changing tracked entities.
 */
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using static telvorio.Classes.ProcessingTools;

namespace telvorio.Controllers
{
    public partial class StockController : DbController
    {
		public virtual ActionResult GetWaybills()
        {

            // Returns at most 100 non-archived waybills, highest number first, serialized as
            // id/name pairs where the name is the number as text.
            return Content(Global.Serialize(Db.waybill.Where(m => !m.archived).OrderByDescending(m => m.number).Take(100).Select(m => new IdPair() { id = m.id, name = m.number.ToString() })));
        }


        public virtual ActionResult GetEmailWindow()
        {
            // Configures the shared email window so its form posts back to this controller's
            // EmailBooking action, with "email" as the field prefix.
            BuyerSellerEmailModel model = new BuyerSellerEmailModel();
            model.prefix = "email";
            model.controllerName = Name;
            model.actionName = "EmailBooking";
            return PartialView("EmailWindow",model);
        }

        public virtual ActionResult EmailBooking(BuyerSellerEmailModel bsEmailModel, int booking_id)
        {
            // The booking id is copied into the model's formId before it is handed on to the
            // Booking controller's EmailPDF action as a route value.
            bsEmailModel.formId = booking_id;
            return RedirectToAction("EmailPDF", "Booking", new { bsEmailModel });
        }

        public virtual ActionResult UpdateHistoryQueryDate(DateTime dt)
        {
            // A detached stub with only the key and the new date is attached instead of loading
            // the row, so the settings row with id 1 is updated without first reading it.
            var temporary_query_values = new temporary_query_values()
            {
                id = 1,
                stockdate = Base.EndDateTimeTranslate(dt)
            };
            Db.temporary_query_values.Attach(temporary_query_values);
            // Now we have to tell the context that one specific field (stockdate) is different then in DB.
            var entry = Db.Entry(temporary_query_values);
            // Marking only stockdate as modified makes the generated UPDATE write just that
            // column, leaving the stub's other default values out of it.
            entry.Property(m => m.stockdate).IsModified = true;

            Global.EFSave(Db);
            return Content("ok");
        }

        public virtual ActionResult Sizes(int? workID)
        {
            // A positive workID takes the stock account of that processing work; Single throws if
            // the work does not exist. Otherwise the local account is used.
            int? stock_id = null;
            if (workID.HasValue && workID.Value > 0)
                stock_id = Db.processing_work.Single(m => m.id == workID.Value).StockAccountID(Db);
            
            int stock_id_ = stock_id ?? ProcessingTools.LocalAccountID(Db);
            // The sort by height, then width, then length is what lets the loop below group rows
            // by comparing each row only with the previous one.
            var model = new SizesViewModel()
            {
                list = Db.sizes_stock.Where(m => m.stock_id == stock_id_).OrderBy(m=>m.height_purchase).ThenBy(m=>m.width_purchase).ThenBy(m=>m.length).ToList()
            };
            // Builds a two-level summary: one entry per distinct height and, inside it, one entry
            // per distinct width, each with summed packs and the first and last list index it
            // covers. Example: heights 50, 50, 75 with widths 100, 150, 100 give height 50 over
            // positions 0–1 with widths 100 (0–0) and 150 (1–1), then height 75 over 2–2.
            decimal current_height = 0;
            decimal current_width = 0;
            sizes_stock currentHeight = null;
            model.heights = new List<sizes_stock>();
            for(int i = 0; i< model.list.Count;i++)
            {
                var size = model.list[i];
                // A new height starts a new group and resets the current width to this row's
                // width, so width grouping restarts for each height.
                if (size.height_purchase != current_height)
                {
                    currentHeight = new sizes_stock()
                    {
                        height_purchase = size.height_purchase,
                        position_start = i,
                        position_end = i,
                        packs = size.packs,
                        width_list = new List<sizes_stock>()
                        {
                            new sizes_stock()
                            {
                                width_purchase = size.width_purchase,
                                position_start = i,
                                position_end = i,
                                packs = size.packs
                            }
                        }
                    };
                    model.heights.Add(currentHeight);
                    current_height = size.height_purchase;
                    current_width = size.width_purchase;
                }
                else
                {
                    currentHeight.packs += size.packs;
                    currentHeight.position_end = i;
                    // The last width entry is the one being extended, because rows arrive sorted
                    // by width within a height.
                    int currentWidthIndex = currentHeight.width_list.Count - 1;
                    if (size.width_purchase != current_width)
                    {
                        currentHeight.width_list.Add(new sizes_stock()
                        {
                            width_purchase = size.width_purchase,
                            position_start = i,
                            position_end = i,
                            packs = size.packs
                        }
                        );
                        current_width = size.width_purchase;
                    }
                    else
                    {
                        currentHeight.width_list[currentWidthIndex].packs += size.packs;
                        currentHeight.width_list[currentWidthIndex].position_end = i;
                    }


                }
            }
            return View(model);
        }

		public virtual ActionResult ChangeProductsIBWB(List<int> product_ids, int new_wb_id)
        {
            // The affected waybills are the distinct current inbound waybills of the products plus
            // the target one; all are loaded together so each can be recalculated afterwards.
            var products = Db.product.Where(m => product_ids.Contains(m.id)).ToList();

            List<int?> changed_wb_ids 
                = products.Where(m => m.purchase_waybill_id.HasValue).Select(m => m.purchase_waybill_id).Distinct().ToList();
            changed_wb_ids.Add(new_wb_id);
            var changed_wbs = Db.purchase_waybill.Where(m => changed_wb_ids.Contains(m.id)).ToList();


            purchase_waybill new_wb = null;
            purchase_waybill old_wb = null;
            foreach (var product in products)
            {
                old_wb = product.purchase_waybill;
                // First throws if new_wb_id does not match a loaded purchase waybill. A product
                // with no previous waybill is logged with an empty old number and a null old id.
                new_wb = changed_wbs.First(m => m.id == new_wb_id);
                AddToLog(Db, "Ib Wb changed", product.id, 
                    old_wb == null ? "" : old_wb.number_full,
                    new_wb.number_full, "ib_wb_changed", nameof(StockController), nameof(ChangeProductsIBWB), old_wb?.id, new_wb.id);
                product.purchase_waybill_id = new_wb_id;

            }

            // The products' new waybill ids are saved before each affected waybill, old and new,
            // is recalculated, and the recalculation results are saved again. With an empty
            // product list only the target waybill is recalculated.
            Global.EFSave(Db);

            foreach(var wb in changed_wbs)
            {
                ProductCalculations.InboundWaybillSave(Db, wb.id);
            }

            Global.EFSave(Db);
            return Content("");
        }

        public virtual ActionResult Round_link(int id)
        {
            // Id 0 shows the plain view. Otherwise Single throws when no load move has that id.
            if (id ==0)
            {
                return View();
            }
            var record = Db.load_move
                .Include(m => m.invoice_row)
                .Single(m => m.id == id);

            // The first non-null source on the move decides the target, checked in this order:
            // inbound waybill, invoice or invoice row, waybill, processing step used, then
            // processing step made. If none is set, the plain view is shown.
            if (record.purchase_waybill_id != null)
                return Redirect(Url.Action(MVC.InboundWaybill.Form(record.purchase_waybill_id, null)));

            if (record.invoice_row_id != null || record.invoice_id != null)
            {
                // The invoice reached through the invoice row takes priority over the move's own
                // invoice_id.
                var invoice_id = record.invoice_row?.invoice_id ?? record.invoice_id;
                return Redirect(Url.Action(MVC.Specification.Form(invoice_id.Value)));
            }

            if (record.waybill_id != null)
                return Redirect(Url.Action(MVC.Waybill.Form(record.waybill_id.Value)));

            if (record.processing_step_id_used != null)
                return Redirect(Url.Action(MVC.Work.Form(record.processing_step_used.processing_work_id, false, record.processing_step_id_used, false)));

            if (record.processing_step_id_made != null)
                return Redirect(Url.Action(MVC.Work.Form(record.processing_step_made.processing_work_id, false, record.processing_step_id_made, false)));

            return View();
        }

		public virtual ActionResult RoundRangeLink(int location_id, int? round_range_id, string range_group, int? cert_id)
        {

            // Builds the round movements list URL by appending filters to
            // Shared.RoundMovementsLink. The range group is wrapped in quotes.
            string link = Classes.Shared.RoundMovementsLink + "&wt_f_location_id=" + location_id.ToString();
            if (round_range_id !=null)
                link += "&wt_f_round_range_id=" + round_range_id;
            if (!string.IsNullOrWhiteSpace(range_group))
                link += "&wt_f_range_group=\"" + range_group + "\"";
            // A positive cert_id filters on that certificate, and null adds "-" as the value; zero
            // or a negative id adds no certificate filter.
            if (cert_id > 0)
            {
                link += "&wt_f_cert_id=" + cert_id;
            }
            else if (cert_id == null)
                link += "&wt_f_cert_id=-";



            return Redirect(link);
        }

        public virtual ActionResult PlanningStockLink(int id, string type)
        {
            // Starts from the stock products view, sorted by number, 100 per page, showing present
            // items in the painted view.
            var planning = Db.planning_output.FirstOrDefault(m => m.id == id);
            string link = Url.Action(MVC.Stock.Products((int)StockViewType.Stock));
            link += "?wt_order=number&wt_pagesize=100";
            link += "&wt_f_present=1";
            link += "&wt_request=1";
            link += "&wt_show=painted";
            if (id > 0)
            {
                // For a positive id, species and length are added. The length value is built by
                // Base.Merge from the minimum and production lengths with ".." as the separator.
                link += String.Format("&wt_f_species_id={0}&wt_f_length={1}",
                    planning.species_id,
                   Base.Merge(planning.production_length_min.ToString(), planning.production_length.ToString(),".."));
                // The type chooses the extra filter: "painted" and "unpainted" set the painted
                // flag plus the contract number and row; "profile" sets the row filter to "-" and
                // adds the profile id. Any other type adds nothing more.
                switch (type)
                {
                    case "painted":
                        link += String.Format("&wt_f_painted=1&wt_f_contract=\"{0}\"&wt_f_row={1}",
                            planning?.contract_delivery?.contract_goods?.contract?.number_padded,
                            planning?.contract_delivery?.contract_goods?.row_number);
                        break;
                    case "unpainted":
                        link += String.Format("&wt_f_painted=0&wt_f_contract=\"{0}\"&wt_f_row={1}",
                            planning?.contract_delivery?.contract_goods?.contract?.number_padded,
                            planning?.contract_delivery?.contract_goods?.row_number);
                        break;
                    case "profile":
                        link += String.Format("&&wt_f_row=-&wt_f_profile_id={0}", planning?.profile_id);
                        break;
                };
            }
            return Redirect(link);
        }


        public virtual ActionResult Process_all_CSV()
        {

            // Sets quantity to the same fixed value on every load move that has a CSV file id,
            // then saves.
            var list_to_process = Db.load_move.Where(m => m.file_id_csv != null).ToList();

            foreach(var item in list_to_process)
            {
                item.quantity = 6.030M;
            }
            Global.EFSave(Db);
            return Content("ok");
        }

		public virtual ActionResult FilterGoods(int id)
        {
            // The goods row is read without tracking, together with its contract, so the stock
            // list can be filtered on the padded contract number and the row number.
            var goods = Db.contract_goods.AsNoTracking()
                .Include(m => m.contract)
                .Single(m => m.id == id);
            var link = Url.Action(MVC.Stock.Products((int)StockViewType.Stock))
                + "&wt_f_contract=\"" + goods.contract.number_padded + "\""
                + "&wt_f_row=" + goods.row_number.ToString()
                + "&wt_request=1";
            return Redirect(link);
        }

        public virtual ActionResult FilterGoodsPort(int id, int account_id)
        {
            // Same filter as FilterGoods, with the stock account id added as a further filter.
            var goods = Db.contract_goods.AsNoTracking()
                .Include(m => m.contract)
                .Single(m => m.id == id);
            var link = Url.Action(MVC.Stock.Products((int)StockViewType.Stock))
                + "&wt_f_contract=\"" + goods.contract.number_padded + "\""
                + "&wt_f_row=" + goods.row_number.ToString()
                + "&wt_f_stock_id=" + account_id.ToString()
                + "&wt_request=1";
            return Redirect(link);
        }

		public virtual ActionResult FilterCustomer(int id)
        {
            // Filters the stock list on the customer's name in quotes; Single throws if the
            // account id does not exist.
            var customer = Db.account.AsNoTracking()
                .Single(m => m.id == id);
            var link = Url.Action(MVC.Stock.Products((int)StockViewType.Stock))
                + "&wt_f_customer=\"" + customer.name + "\""
                + "&wt_request=1";
            return Redirect(link);
        }

        public virtual ActionResult FilterStock(int id, bool? bound = null)
        {
            // The bound flag becomes the contract filter value: null gives an empty value, true
            // gives ">" and false gives "-". Example: FilterStock(5, false) appends
            // "&wt_f_stock_id=5&wt_f_contract=-".
            string sign = "";
            if (bound != null)
            {
                if (bound == true)
                    sign = ">";
                else
                    sign = "-";
            }
        
            var link = Url.Action(MVC.Stock.Products((int)StockViewType.Stock))
                + "&wt_f_stock_id=" + id.ToString()
                + "&wt_f_contract=" + sign
                + "&wt_request=1";
            return Redirect(link);
        }
		private List<booking> ActiveStockTakingBookings(EntitiesB db)
		{
			// Returns bookings that are not archived or generated and have an inventory check date
			// within the last month of local time, newest check first.
			DateTime aMonthAgo = Global.NowLocal.AddMonths(-1);
			List<booking> bookings = Db.booking.Where(m => !m.archived && !m.generated && m.inventory_check_date != null && m.inventory_check_date > aMonthAgo).OrderByDescending(m => m.inventory_check_date).ToList();
			return bookings;
		}
	}
}
