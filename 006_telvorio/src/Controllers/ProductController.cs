namespace telvorio.Controllers
{
	using System;
	using Classes;
	using Models;
	using Enums;
	using QuabeRio.AppData;
	using QuabeRio;
	using System.Linq;
	using Controllers;
	using Newtonsoft.Json;
	using System.Web.Mvc;
	using System.Data.Entity;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;

    [AccessLogging, QuabeRioAuthorize]
    public class ProductController : DbController
    {
		public virtual ActionResult Form(int id)
        {
            var model = new ProductFormModel();
            
            model.item = Db.product
                .Include(m => m.processing_work1.contract)
                .Include(m => m.processing_work1.processing_step)
                .Include(m => m.processing_work.contract)
                .Include(m => m.invoice.account1)
                .Include(m => m.invoice.account2)
                .Include(m => m.product_piece)
                .Include(m => m.article.article2)
                .Include(m => m.purchase_waybill)
                .Include(m => m.processing_work1)
                .Include("measurement_value.measurement_dimension.measurement_rule")
                .FirstOrDefault(m => m.id == id) ?? new product();

            model.packPrice = (model.item.price.Coalesce() * model.item.volume).Round(2);
            model.pack_price_change = ((decimal?)(model.item.base_price_change.Coalesce() * model.item.volume).Round(2));
            model.all_movements = ProductLogMapper.Movements(Db, model.item);

            model.MeasurementValues = model.item.measurement_value.Select(m => new MeasurementValue
            {
                id = m.id,
                name = m.measurement_dimension.name,
                unit = m.measurement_dimension.unit,

                processing_step_id = m.processing_step_id,
                processing_work_id = m.processing_step?.processing_work_id,
                work_number = m.processing_step?.processing_work?.number_full,
                time = m.wr_created,
                user = m.wr_user.name_system + 
                    " (".Unite(m.wr_user1?.name_system).Unite(")"),
                type = ((MeasurementRuleType)m.measurement_dimension.measurement_rule.type_id).GetValue()?.name,
                value = m.value

            }).OrderBy(m => m.processing_step_id).ToList();

            if (model.item.processing_work_id_out != null)
            {
                model.work_number = model.item.work_made.number_full;
                model.work_id_made = model.item.processing_work_id_out.Value;
                model.steps = GetWorkers(Db, model.item.id);
            }

            model.bookings = Db.booking_product.Where(m => m.product_id == model.item.id).Select(m => m.booking).Distinct().ToList();

            model.step_id = product.LastStep(Db, model.item)?.id;

            if (Global.AppSetting("woody_new_selection_based_treatments"))
            {
                model.treatments =
                    Global.Label("Base")
                        + ": "
                        + model.item.treatment_base?.name + " / "
                        + Global.Label("Active")
                        + ": "
                        + model.item.treatment_active?.name
                        + (model.item.treatment_active?.kd_percent != null ? (" (KD" + model.item.treatment_active?.kd_percent + ")") : "");
            }
            else
            {
                model.treatments = Classes.Treatment.NameTranslated(model.item);
            }

            model.ComboLists.Add("item.glue_id", Db.wr_enum_value_user
                .Where(m => m.enum_id == (int)EnumBase.Glue && !m.archived)
                .OrderBy(m => m.name).ToList(), "id", "name", "..");

            model.ComboLists.Add("item.sawing_pattern_id", Db.wr_enum_value_user
                .Where(m => m.enum_id == (int)EnumBase.SawingPattern && !m.archived)
                .OrderBy(m => m.name).ToList(), "id", "name", "..");

            model.ComboLists.Add("item.product_group_id", Db.product_group
                .Where(m => m.archived == false || m.id == model.item.product_group_id).ToList());

            model.ComboLists.Add("item.product_supply_id", Db.product_supply
                .Where(m => m.archived == false || m.id == model.item.product_supply_id)
                .ToList());

            model.ComboLists.Add("item.grade_id", Db.grade
                .Where(m => m.id == model.item.grade_id)
                .ToList(), "id", "name", "..");

            model.ComboLists.Add("item.processing_partition_id", Db.wr_enum_value
                .Where(m => m.enum_id == (int)EnumBase.ProcessingOutputPartition && !m.archived)
                .OrderBy(m => m.name).ToList(), "id", "name", "..");

            model.ComboLists.Add("item.length_mix_id", Db.wr_enum_value
                .Where(m => m.enum_id == (int)EnumBase.PackLengthMix && !m.archived)
                .OrderBy(m => m.name).ToList(), "id", "name_short", "..");

            model.ComboLists.Add("item.species_id", Db.species
                .Where(m => m.id == model.item.species_id)
                .ToList());

            model.ComboLists.Add("item.profile_id", Db.profile
                .Where(m => m.id == model.item.profile_id)
                .ToList());

            model.ComboLists.Add("item.contract_id", Db.contract
                .Where(m => m.id == model.item.contract_id)
                .OrderBy(m => m.number_prefix)
                .ThenBy(m => m.number)
                .ToList(), "id", "number_full", "..");

            model.ComboLists.Add("item.account_id_stock", Db.account
                .Where(m => m.id == model.item.account_id_stock)
                .ToList());

            model.ComboLists.Add("item.hall_id_c",
                Db.processing_bench.Where(m => m.id == model.item.hall_id_c || m.archived == false).ToList());

            model.ComboLists.Add("item.purchase_contract_row_id", Db.contract_delivery
                .Include(m => m.contract_goods.contract)
                .Where(m => m.id == model.item.purchase_contract_row_id)
                .ToList()
                .Select(m => new { id = m.id, number_full = m.contract_goods.contract.number_full + "#" + m.RowNumber }).ToList(), "id", "number_full", "..", false);

            model.ComboLists.Add("item.contract_delivery_id", Db.contract_delivery
                .Include(m => m.contract_goods.contract)
                .Where(m => m.contract_goods.contract_id == model.item.contract_id).ToList()
                .Select(m => new { id = m.id, good_del_mark = m.RowNumber + " " + m.mark })
                .OrderBy(m => m.good_del_mark)
                .ToList(),
                "id", "good_del_mark", "..", false);

            model.ComboLists.Add("item.cert_id", ComboFiller.GetCerts());
            model.ComboLists.Add("item.cert_id_sales", ComboFiller.GetCerts());

            model.ComboLists.Add("item.packaging_id", ComboFiller.Packaging(Db));

            model.locked = PeriodLockTools.IsLocked(Db, model.item.work_made);

            model.prices = Db.product_stock
                .Where(m => m.id == id)
                .Select(m => new ProductPrices
                    {
                        price_meters = m.price_meters,
                        price_piece = m.price_piece,

                        sales_price = m.sales_price,
                        sales_price_meters = m.sales_price_meters,
                        sales_price_piece = m.sales_price_piece,
                        pack_sales_price = m.pack_sales_price

                    }).FirstOrDefault();
            
            return View(model);
        }


        public virtual JsonResult ToggleInvoiceAddChecked(int productId)
        {
            var product = Db.product.Single(m => m.id == productId);
            product.invoice_add_checked = product.invoice_add_checked != null ? null : (DateTime?)DateTime.Now;
            Db.SaveSafe();

            return Json(product.invoice_add_checked != null);
        }


        public class Strip
        {
            public processing_step step; 
            public int pieces;
        }

        static List<PackStep> GetWorkers(EntitiesB db, int product_id)
        {
            var steps = new List<PackStep>();
            var entities = new List<Strip>();

            if (Global.AppSetting("woody_pack_entry_by_multiple_steps"))
            {
                entities = db.processing_result_made
                    .Include(m => m.processing_step.processing_team_c)
                    .Where(m => m.product_piece.product_id == product_id)
                    .GroupBy(m => m.processing_step_id)
                    .Select(m => new
                    {
                        step = m.FirstOrDefault().processing_step,
                        pieces = m.Sum(n => n.pieces)
                    })
                    .ToList()
                    .Select(m => new Strip { step = m.step, pieces = m.pieces })
                    .ToList();
            }
            else
            {
                product product = db.product.Find(product_id);
                entities = db.processing_step
                    .Where(m => m.id == product.processing_step_id_made)
                    .Select(m => new
                    {
                        step = m,
                        pieces = product.ppp
                    })
                    .ToList()
                    .Select(m => new Strip { step = m.step, pieces = m.pieces })
                    .ToList();
            }

            foreach (var entity in entities)
            {
                var step = entity.step;
                var item = new PackStep { id = step.id, started = step.start_time, pieces = entity.pieces };
                steps.Add(item);
                var team0 = step.processing_team_c;

                item.workers = new List<PackWorker>();
                item.workers.Add(new PackWorker { role_name = Global.Label("operator"), user_name = team0.operator1.name_system });

                var members = db.processing_team_member_c
                    .Include(m => m.processing_role)
                    .Include(m => m.wr_user1)
                    .Where(m => m.processing_team_id == team0.id).ToList();

                foreach (var member in members)
                {
                    item.workers.Add(new PackWorker { role_name = member.processing_role.name, user_name = member.wr_user1.name });
                }

            }

            return steps;
        }


        [HttpPost]
        public virtual ActionResult ValidateProductNumbers(string number1, long? number2, string number3, int? product_id)
        {
            var isUnique = Classes.ProductCalculations.ProductNrIsUniqueInDB(this.Db, number1, number2, number3, product_id);
            return this.Content(isUnique.ToString());
        }

        public virtual ActionResult CheckDelivery(int p_id, int d_id)
        {
            var compareResult = Classes.ProductCalculations.CompareProductAndDelivery(d_id, p_id);
            var isOk = compareResult == "OK";
            return this.Content(JsonConvert.SerializeObject(new
            {
                ok = isOk,
                eror = Global.Label("Pack doesn't suit with delivery description") + " [" + compareResult + "]"
            }));
        }


        [HttpPost, ValidateInput(false)]
        public virtual ActionResult Save(ProductFormModel model, int action = 0)
        {
            var item = Db.product.FirstOrDefault(m => m.id == model.item.id);
            AssertProductDates(this.Db, model.item, item);
            PeriodLockTools.AssertLockedPackHasNotChanged(Db, item, model.item);

            PeriodLockTools.RequireIsOpen(Db, item.processing_work);

            if (model != null)
            {
                item.mark = model.item.mark;
                item.bron = model.item.bron;
                item.comment = model.item.comment;
                item.product_group_id = model.item.product_group_id;
                item.product_supply_id = model.item.product_supply_id;
                
                item.shipment_id = model.item.shipment_id;

                item.actual_creation = model.item.actual_creation;
                item.actual_finished = model.item.actual_finished;
                item.actual_used = model.item.actual_used;
                item.actual_processed = model.item.actual_processed;

                item.processing_partition_id = model.item.processing_partition_id;
                item.treatment_refinement = model.item.treatment_refinement;
                item.pefc_percent_sales = model.item.pefc_percent_sales;

                item.glue_id = model.item.glue_id;
                item.sawing_pattern_id = model.item.sawing_pattern_id;
                item.packaging_id = model.item.packaging_id;
                item.length_mix_id = model.item.length_mix_id;

                if (model.item.cert_id_sales != item.cert_id_sales &&
                    ProductCalculations.ChangeCert(item, model.item.cert_id_sales, model.item.pefc_percent_sales))
                {
                    this.Db.product_log.Add(new product_log
                    {
                        class_name = "ProductController",
                        method_name = "Save",
                        product_id = item.id,
                        log_record_type = "group_update_cert",
                        value_before = item.cert_id == null ? null : ((item.pefc_percent_purchase != null ? item.pefc_percent_purchase.Display(2) + "% " : null)
                            + ((CertificationProviders)item.cert_id).GetValue().name),
                        value_after = model.item.cert_id_sales == null ? null : ((item.pefc_percent_sales != null ? item.pefc_percent_sales.Display(2) + "% " : null) + ((CertificationProviders)model.item.cert_id_sales).GetValue().name),
                        value_description = "cert",
                        description = "Cert changed",
                        value_id_after = item.cert_id_sales,
                        value_id_before = item.cert_id_sales,
                    });
                }


                ProductCalculations.HallChange(Db, item, model.item.hall_id_c, true);


                var contract_before = item.contract_id;
                var delivery_before = item.contract_delivery_id;

                item.contract_id = model.item.contract_id;
                item.contract_delivery_id = model.item.contract_delivery_id;
                ProductContractBinding.SetBestDeliveryID(item);

                if (contract_before != item.contract_id)
                {
                    var before = Db.contract.FirstOrDefault(m => m.id == contract_before) ?? new contract();
                    var after = Db.contract.FirstOrDefault(m => m.id == model.item.contract_id) ?? new contract();

                    this.Db.product_log.Add(new product_log
                    {
                        class_name = "ProductController",
                        method_name = "Save",
                        log_record_type = "contract_id_changed",
                        product_id = item.id,
                        value_id_before = delivery_before,
                        value_id_after = model.item.contract_delivery_id,
                        value_after = after.number_full,
                        value_before = before.number_full,
                        parameter_id = item.id,
                        parameter_id_description = "product_id",
                        description = "Contract changed"
                    });
                }

                if (delivery_before != item.contract_delivery_id)
                {
                    var before = Db.contract_delivery_list.FirstOrDefault(m => m.id == delivery_before) ?? new contract_delivery_list { };
                    var after = Db.contract_delivery_list.FirstOrDefault(m => m.id == model.item.contract_delivery_id) ?? new contract_delivery_list();
                    
                    this.Db.product_log.Add(new product_log
                    {
                        class_name = "ProductController",
                        method_name = "Save",
                        log_record_type = "delivery_id_changed",
                        product_id = item.id,
                        value_id_before = delivery_before,
                        value_id_after = model.item.contract_delivery_id,
                        value_after = after.good_del_mark,
                        value_before = before.good_del_mark,
                        parameter_id = item.id,
                        parameter_id_description = "product_id",
                        description = "Delivery changed"
                    });

                }

                ProductStock.UpdateProductStock(this.Db, item, false);
                
                Global.EFSave(Db, true);
            }

            if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose)
            {
                return Redirect(Session["WR_LAST_GRID_URL"] as string);
            }
            else if (action == (int)FormButtonValue.SaveAndClose)
            {
                return Redirect(Global.Path + "Base/Blank");
            }
            return RedirectToAction(MVC.Product.Form(model.item.id));
        }

        private static void AssertProductDates(EntitiesB db, product modelProduct, product dbProduct)
        {
            // Must not have changed if periods are locked
            if (!modelProduct.actual_creation.DatesMatch(dbProduct.actual_creation)
                && (db.IsPeriodClosed(modelProduct.actual_creation) || db.IsPeriodClosed(dbProduct.actual_creation)))
            {
                throw new WoodpeckerBusinessException("Cannot change Pack Created & Pack Used dates as it would affect a closed period.");
            }
            if (!modelProduct.actual_used.DatesMatch(dbProduct.actual_used)
                && (db.IsPeriodClosed(modelProduct.actual_used) || db.IsPeriodClosed(dbProduct.actual_used)))
            {
                throw new WoodpeckerBusinessException("Cannot change Pack Created & Pack Used dates as it would affect a closed period.");
            }
        }



        public virtual ActionResult ResetVolumeChanged(List<int> product_ids)
        {
            var products = this.Db.product.Where(m => product_ids.Contains(m.id)).ToList();
            foreach (var p in products)
                p.volume_changed = false;
            Global.EFSave(Db);
            return Content("success");
        }

        public virtual ActionResult ResetDeliveryMismatched(List<int> product_ids)
        {
            var products = this.Db.product.Where(m => product_ids.Contains(m.id)).ToList();
            foreach (var p in products) p.delivery_mismatched = false;
            Global.EFSave(Db);
            return Content("success");
        }

        public virtual ActionResult IgnoreMarkWarning(List<int> product_ids)
        {
            var products = this.Db.product.Where(m => product_ids.Contains(m.id)).ToList();
            foreach (var p in products) p.ignore_mark_mismatch = true;
            Global.EFSave(Db);
            return Content("success");
        }


        public static IQueryable<product> DeleteQuery(EntitiesB db)
        {
            return db.product
                 .Include(m => m.product_piece)
                 .Include(m => m.product_piece)
                 .Include(m => m.product_log)
                 .Include(m => m.purchase_waybill)
                 .Include(m => m.processing_work1);
        }

        public static void DeleteProductList(EntitiesB db, List<int> productIDs)
        {
            productIDs = productIDs.Where(m => m != 0).Distinct().ToList();
            var productList = DeleteQuery(db).Where(m => productIDs.Contains(m.id)).ToList();

            foreach (var p in productList)
            {
                DeleteProductSingle(db, p);
            }
        }



        public static void DeleteProductSingle(EntitiesB db, product p)
        {
            if (p.processing_work_id_in != null || p.invoice_id != null)
            {
                throw new WoodpeckerBusinessException("Woodpecker: Can't delete pack " + p.number + " (id " + p.id + ") as it's not in stock (used/sold).");
            }
            if (p.waybill_row.Any())
            {
                throw new WoodpeckerBusinessException("Woodpecker: Can't delete pack " + p.number + " (id " + p.id + ") as it's still on a waybill (" + String.Join(", ", p.waybill_row.Select(m => m.waybill.number_full).ToList()) + ").");
            }
            if (p.booking_product.Any())
            {
                throw new WoodpeckerBusinessException("Woodpecker: Can't delete pack " + p.number + " (id " + p.id + ") as it's still on a booking (" + String.Join(", ", p.booking_product.Select(m => m.booking.number_full).ToList()) + ").");
            }
            try
            {
                PeriodLockTools.RequireIsOpen(db, p.Dawn);
            }
            catch (WoodpeckerBusinessException e)
            {
                throw new WoodpeckerBusinessException("Woodpecker: Can't delete pack " + p.number + " (id " + p.id + ") as it's created in locked period.", e);
            }

            db.product_log.RemoveRange(p.product_log);
            
            if (Shared.PackEntryBySteps && p.processing_work_id_out != null)
            {
                db.processing_result_made.RemoveRange(p.product_piece.Single().processing_result_made);
            }

            db.product_piece.RemoveRange(p.product_piece);
            db.external_product.RemoveRange(p.external_product);
            db.product_movement.RemoveRange(p.product_movement);
            db.measurement_value.RemoveRange(p.measurement_value);

            db.product.Remove(p);
        }



	    public virtual ActionResult PrintLabel(int id, bool paper_only = false, int? copies = null)
	    {
	        var printingData = PrintingData(Db);
            var data = LabelData(Db, id, printingData.filename);

	        if (paper_only)
	        {
	            return Content(this.PrintPaper(Db, data, printingData, copies));
	        }
	        
            var report = LabelPdf(data);
            Pdf.Http("Label", report, "pdf");

            return null;
        }

        public virtual ActionResult PrintLabelCount(int id)
        {
            int? count = null;

            var item = Db.product.Include(m => m.processing_work1.contract).FirstOrDefault(m => m.id == id);
            if (item.processing_partition_id == 4005 &&
                item.processing_work1 != null)
            {
                count = item.processing_work1.contract.label_copies;
            }

            count = (count ?? Shared.Settings.pack_label_print_count);

            return Json(count ?? default(int));
        }

        public virtual ActionResult PrintLabelData(int id)
        {
            var data = LabelData(Db, id, null);

            return Content(Global.Serialize(data.Rows));
        }

        public virtual ActionResult PrintLabelsInbound(int id, bool paper_only = false)
	    {
            var ids = Db.product.Where(m => m.purchase_waybill_id == id).Select(m => m.id).ToList();
            var report = LabelPdf(Db, ids);
            Pdf.Http("SpecLabels", report, "pdf");

            return null;
	    }
        public virtual ActionResult PrintLabelsWork(int id, bool paper_only = false)
        {
            var ids = Db.product.Where(m => m.processing_work_id_out == id).Select(m => m.id).ToList();
            var report = LabelPdf(Db, ids);
            Pdf.Http("SpecLabels", report, "pdf");

            return null;
        }

        public virtual ActionResult PrintLabelsBooking(int id, bool paper_only = false)
        {
            var ids = Db.booking_product.Where(m => m.booking_id == id).Select(m => m.product_id).ToList();
            var report = LabelPdf(Db, ids);
            Pdf.Http("BookingLabels", report, "pdf");

            return null;
        }

        public virtual ActionResult PrintLabelsWaybill(int id, bool paper_only = false)
        {
            var ids = Db.waybill_row.Where(m => m.waybill_id == id).Select(m => m.product_id).ToList();
            var report = LabelPdf(Db, ids);
            Pdf.Http("WaybillLabels", report, "pdf");

            return null;
        }

        static PackLabelData LabelData(EntitiesB db, int id, string filename)
	    {
	        return LabelData(db, new List<int> { id }, filename);
	    }

        static PackLabelData LabelData(EntitiesB db, List<int> ids, string filename)
        {
            return new PackLabelData(db, ids, filename);
        }

        static Telerik.Reporting.Report LabelPdf(EntitiesB db, List<int> ids)
	    {
            var printingData = PrintingData(db);
	        var data = LabelData(db, ids, printingData.filename);
            return LabelPdf(data);
	    }

	    static Telerik.Reporting.Report LabelPdf(PackLabelData data)
	    {
	        var report = Shared.GetTelerikReport(data);
	        return report;
	    }

	    string PrintPaper(EntitiesB db, PackLabelData data, LabelPrintingData pd, int? copies = null)
	    {
            var report = LabelPdf(data);
	        var printed = Classes.ProcessingTools.PrintPaper(db, report, pd.printer, copies ?? data.Copies ?? pd.copies);

            if (!string.IsNullOrEmpty(data.TemplateName2))
            {
                var report2 = Shared.GetTelerikReport(data.TemplateName2, data);
                var printed2 = Classes.ProcessingTools.PrintPaper(db, report2, pd.printer, copies ?? data.Copies2 ?? pd.copies);
                return printed.MergeLnbr(printed2);
            }

            return printed;
        }

        static LabelPrintingData PrintingData(EntitiesB db)
        {
            string filename = "";

            var printer_id = ProcessingTools.PrinterID(db).Coalesce();
            wr_printer printer = null;

            if (printer_id != 0)
            {
                printer = db.wr_printer.Single(m => m.id == printer_id);
                if (!string.IsNullOrEmpty(printer.label_filename))
                    filename = printer.label_filename;
            }

            return new LabelPrintingData
            {
                printer = printer,
                filename = filename,
                copies = Shared.Settings.pack_label_print_count,
            };
        }

        private class LabelPrintingData
        {
            public wr_printer printer { get; set; }
            public string filename { get; set; }
            public wr_language language { get; set; }
            public int? copies { get; set; }
        }

        public class ContractMatchingResult
        {
            public List<contract_row_filled> SalesRows { get; set; }
            public contract_row_filled PurchaseRow { get; set; }
            public Dictionary<string, string> MismatchSalesFields { get; set; }
            public Dictionary<string, string> MismatchPurchaseFields { get; set; }
        }


        public virtual ActionResult GetContractRowMatches(List<product> products, int? account_id_supplier)
        {
            var jsonResult = new Dictionary<string, ContractMatchingResult>();

            foreach (var p in products)
            {
                var result = new ContractMatchingResult();

                if (string.IsNullOrEmpty(p.matched_row_id)) throw new Exception("Woodpecker: Row identificator (matched_row_id) must be set for a pack to autobind to a contract");

                p.product_piece.Add(new product_piece
                {
                    length = p.length_single
                });

                if (account_id_supplier.HasValue)
                {
                    Classes.ProductPriceTreatment.MapProductTreatmentActive(this.Db, p);
                    result.PurchaseRow = Classes.ProductContractBinding.OnlyRowPurchase(p, account_id_supplier.Value);
                    if (p.purchase_contract_row_id > 0 && result.PurchaseRow?.id != p.purchase_contract_row_id)
                    {
                        result.MismatchPurchaseFields = Classes.ProductContractBinding.MismatchReason(p, true, account_id_supplier);
                    }
                }

                if (!account_id_supplier.HasValue || !Global.AppSetting("fo_hide_inbound_waybill_sales_contract"))
                {
                    result.SalesRows = Classes.ProductContractBinding.SampleDeliveriesSales(p);
                    if (p.contract_delivery_id.GetValueOrDefault() > 0 && result.SalesRows?.FirstOrDefault()?.id != p.contract_delivery_id)
                    {
                        result.MismatchSalesFields = Classes.ProductContractBinding.MismatchReason(p);
                    }
                }

                jsonResult.Add(p.matched_row_id, result);
            }

            return new ContentResult { Content = JsonConvert.SerializeObject(jsonResult), ContentType = "application/json" };
        }


        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Product";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Product";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ProductController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected ProductController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(System.Threading.Tasks.Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(System.Threading.Tasks.Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Form()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult ToggleInvoiceAddChecked()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ToggleInvoiceAddChecked, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ValidateProductNumbers()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ValidateProductNumbers, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult CheckDelivery()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CheckDelivery, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Save()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ResetVolumeChanged()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ResetVolumeChanged, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ResetDeliveryMismatched()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ResetDeliveryMismatched, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult IgnoreMarkWarning()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.IgnoreMarkWarning, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintLabel()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabel, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintLabelCount()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelCount, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintLabelData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelData, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintLabelsInbound()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelsInbound, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintLabelsWork()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelsWork, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintLabelsBooking()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelsBooking, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintLabelsWaybill()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabelsWaybill, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetContractRowMatches()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContractRowMatches, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ProductController Actions { get { return MVC.Product; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Form FormParams { get { return s_params_Form; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ToggleInvoiceAddChecked ToggleInvoiceAddCheckedParams { get { return s_params_ToggleInvoiceAddChecked; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ValidateProductNumbers ValidateProductNumbersParams { get { return s_params_ValidateProductNumbers; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_CheckDelivery CheckDeliveryParams { get { return s_params_CheckDelivery; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Save SaveParams { get { return s_params_Save; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ResetVolumeChanged ResetVolumeChangedParams { get { return s_params_ResetVolumeChanged; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ResetDeliveryMismatched ResetDeliveryMismatchedParams { get { return s_params_ResetDeliveryMismatched; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_IgnoreMarkWarning IgnoreMarkWarningParams { get { return s_params_IgnoreMarkWarning; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintLabel PrintLabelParams { get { return s_params_PrintLabel; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintLabelCount PrintLabelCountParams { get { return s_params_PrintLabelCount; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintLabelData PrintLabelDataParams { get { return s_params_PrintLabelData; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintLabelsInbound PrintLabelsInboundParams { get { return s_params_PrintLabelsInbound; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintLabelsWork PrintLabelsWorkParams { get { return s_params_PrintLabelsWork; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintLabelsBooking PrintLabelsBookingParams { get { return s_params_PrintLabelsBooking; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintLabelsWaybill PrintLabelsWaybillParams { get { return s_params_PrintLabelsWaybill; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetContractRowMatches GetContractRowMatchesParams { get { return s_params_GetContractRowMatches; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
        static readonly ActionParamsClass_ToggleInvoiceAddChecked s_params_ToggleInvoiceAddChecked = new ActionParamsClass_ToggleInvoiceAddChecked();
        static readonly ActionParamsClass_ValidateProductNumbers s_params_ValidateProductNumbers = new ActionParamsClass_ValidateProductNumbers();
        static readonly ActionParamsClass_CheckDelivery s_params_CheckDelivery = new ActionParamsClass_CheckDelivery();
        static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
        static readonly ActionParamsClass_ResetVolumeChanged s_params_ResetVolumeChanged = new ActionParamsClass_ResetVolumeChanged();
        static readonly ActionParamsClass_ResetDeliveryMismatched s_params_ResetDeliveryMismatched = new ActionParamsClass_ResetDeliveryMismatched();
        static readonly ActionParamsClass_IgnoreMarkWarning s_params_IgnoreMarkWarning = new ActionParamsClass_IgnoreMarkWarning();
        static readonly ActionParamsClass_PrintLabel s_params_PrintLabel = new ActionParamsClass_PrintLabel();
        static readonly ActionParamsClass_PrintLabelCount s_params_PrintLabelCount = new ActionParamsClass_PrintLabelCount();
        static readonly ActionParamsClass_PrintLabelData s_params_PrintLabelData = new ActionParamsClass_PrintLabelData();
        static readonly ActionParamsClass_PrintLabelsInbound s_params_PrintLabelsInbound = new ActionParamsClass_PrintLabelsInbound();
        static readonly ActionParamsClass_PrintLabelsWork s_params_PrintLabelsWork = new ActionParamsClass_PrintLabelsWork();
        static readonly ActionParamsClass_PrintLabelsBooking s_params_PrintLabelsBooking = new ActionParamsClass_PrintLabelsBooking();
        static readonly ActionParamsClass_PrintLabelsWaybill s_params_PrintLabelsWaybill = new ActionParamsClass_PrintLabelsWaybill();
        static readonly ActionParamsClass_GetContractRowMatches s_params_GetContractRowMatches = new ActionParamsClass_GetContractRowMatches();
        static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Form = "Form";
            public readonly string ToggleInvoiceAddChecked = "ToggleInvoiceAddChecked";
            public readonly string ValidateProductNumbers = "ValidateProductNumbers";
            public readonly string CheckDelivery = "CheckDelivery";
            public readonly string Save = "Save";
            public readonly string ResetVolumeChanged = "ResetVolumeChanged";
            public readonly string ResetDeliveryMismatched = "ResetDeliveryMismatched";
            public readonly string IgnoreMarkWarning = "IgnoreMarkWarning";
            public readonly string PrintLabel = "PrintLabel";
            public readonly string PrintLabelCount = "PrintLabelCount";
            public readonly string PrintLabelData = "PrintLabelData";
            public readonly string PrintLabelsInbound = "PrintLabelsInbound";
            public readonly string PrintLabelsWork = "PrintLabelsWork";
            public readonly string PrintLabelsBooking = "PrintLabelsBooking";
            public readonly string PrintLabelsWaybill = "PrintLabelsWaybill";
            public readonly string GetContractRowMatches = "GetContractRowMatches";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Form = "Form";
            public const string ToggleInvoiceAddChecked = "ToggleInvoiceAddChecked";
            public const string ValidateProductNumbers = "ValidateProductNumbers";
            public const string CheckDelivery = "CheckDelivery";
            public const string Save = "Save";
            public const string ResetVolumeChanged = "ResetVolumeChanged";
            public const string ResetDeliveryMismatched = "ResetDeliveryMismatched";
            public const string IgnoreMarkWarning = "IgnoreMarkWarning";
            public const string PrintLabel = "PrintLabel";
            public const string PrintLabelCount = "PrintLabelCount";
            public const string PrintLabelData = "PrintLabelData";
            public const string PrintLabelsInbound = "PrintLabelsInbound";
            public const string PrintLabelsWork = "PrintLabelsWork";
            public const string PrintLabelsBooking = "PrintLabelsBooking";
            public const string PrintLabelsWaybill = "PrintLabelsWaybill";
            public const string GetContractRowMatches = "GetContractRowMatches";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Form
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ToggleInvoiceAddChecked
        {
            public readonly string productId = "productId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ValidateProductNumbers
        {
            public readonly string number1 = "number1";
            public readonly string number2 = "number2";
            public readonly string number3 = "number3";
            public readonly string product_id = "product_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_CheckDelivery
        {
            public readonly string p_id = "p_id";
            public readonly string d_id = "d_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Save
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ResetVolumeChanged
        {
            public readonly string product_ids = "product_ids";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ResetDeliveryMismatched
        {
            public readonly string product_ids = "product_ids";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_IgnoreMarkWarning
        {
            public readonly string product_ids = "product_ids";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintLabel
        {
            public readonly string id = "id";
            public readonly string paper_only = "paper_only";
            public readonly string copies = "copies";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintLabelCount
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintLabelData
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintLabelsInbound
        {
            public readonly string id = "id";
            public readonly string paper_only = "paper_only";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintLabelsWork
        {
            public readonly string id = "id";
            public readonly string paper_only = "paper_only";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintLabelsBooking
        {
            public readonly string id = "id";
            public readonly string paper_only = "paper_only";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintLabelsWaybill
        {
            public readonly string id = "id";
            public readonly string paper_only = "paper_only";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetContractRowMatches
        {
            public readonly string products = "products";
            public readonly string account_id_supplier = "account_id_supplier";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }

            public class _ViewNamesClass
            {
                public readonly string Form = "Form";
                public readonly string History = "History";
                public readonly string ProductLogPartial = "ProductLogPartial";
            }

            public readonly string Form = "~/Views/Product/Form.cshtml";
            public readonly string History = "~/Views/Product/History.cshtml";
            public readonly string ProductLogPartial = "~/Views/Product/ProductLogPartial.cshtml";
        }
    }
}
