using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Data;
using System.Net.Http;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;
using System.Threading.Tasks;
using telvorio.Classes;
using telvorio.Enums;
using T4MVCExtensions;
using Telerik.Reporting;
using System.Data.Entity;
using telvorio.Hubs;
using telvorio.Models;
using Microsoft.AspNet.SignalR.Hubs;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Infrastructure;
using System.Data.Entity.Infrastructure;
using Newtonsoft.Json.Linq;

namespace telvorio.Controllers {
	public class ContractController : QuabeRio.DbController {
		public virtual ActionResult Form(int id=0)
		{
			var data = new VueModel();
						var existing = Db.contract.FirstOrDefault(m => m.id == id);
			data.id = id;
			if(existing!=null) {
				data.wr_creator = existing.wr_creator;
				data.wr_created = existing.wr_created;
				data.wr_modifier = existing.wr_modifier;
				data.wr_modified = existing.wr_modified;
			}

			data.staticData = GetStaticDataString(Db);
			return View(data);
		}

		public virtual ActionResult Data(int id) {
			return Content(DataJson(Db, id));
		}

		public static Object Data(EntitiesB db, int id)
		{
			var item = db.contract.SingleOrDefault(m => m.id == id);
			if(item==null) 
				item = DataFactory.Contract(db);
			var goods = db.contract_goods.Include("contract_delivery.contract_delivery_length")
							.Include(m => m.contract_goods_length)
							.Include(m => m.treatment)
							.Include(m => m.article.article2)
							.Include(m => m.profile.profile_group)
							.Where(m => m.contract_id==id && !m.archived)
							.ToList()
							.OrderBy(m => m.sort_nr == null ? 1 : 0).ThenBy(m=> m.sort_nr).ThenBy(m => m.id)
							.ToList();

			List<Object> goods_j = new List<object>();
			foreach(contract_goods g in goods)	
				goods_j.Add(GoodsClient(g));

			var header = new {
							item.id,item.number_prefixed,item.number_suffix,item.number_padded,item.archived,item.description,item.sentdate,item.sentdate_seller,item.account_id,item.account_id_supplier,item.contract_type_id,item.contract_type_id_seller,item.order_number,item.order_number_seller,item.account_id_destination,item.account_id_destination_seller,item.destination_spec,item.destination_spec_seller,item.account_id_port,item.external_account_id,item.external_number,external_account_name = item.external_account == null ? null : item.external_account.name,item.export_id,item.export_id_seller,item.account_id_agent,item.account_id_agent_seller,item.commission_percent,item.commission_percent_seller,item.contact_person,item.contact_person_seller,item.user_id_trader,item.user_id_trader_seller,item.currency_id,item.currency_id_seller,item.rate,item.rate_seller,item.payment_condition_id,item.payment_condition_id_seller,item.payment_condition_spec,item.payment_condition_seller_spec,item.invoice_days,item.invoice_days_seller,item.description_buyer,item.description_seller,item.price_basis_id,item.price_basis_id_seller,item.file_id_sales1,item.file_id_sales2,file_name_imported_source = item.wr_file2 == null ? null : item.wr_file2.name,item.file_id_imported_source,item.separate_purchase_contract,item.direct_payment,item.print_in_entry_order,item.print_marks_buyer,item.print_marks_seller,item.print_quality_buyer,item.print_quality_seller,item.print_tolerances_buyer,item.print_tolerances_seller,item.print_packaging_buyer,item.print_packaging_seller,item.print_sizes1_buyer,item.print_sizes1_seller,item.print_sizes2_buyer,item.print_sizes2_seller,item.print_sizes3_buyer,item.print_sizes3_seller,item.header_clause,item.top_clause,item.bottom_clause,item.as_single_work_default,item.status_id,item.comment,item.label_filename,item.label2_filename,item.label_copies,item.label2_copies,item.tolerances,item.quality,item.packaging,item.material_spec,item.print_show_vat_seller,item.print_show_vat_buyer,item.margin_anticipated_percentage,item.signed_copy_received,item.signed_copy_received_seller,
							Shared.Settings.contract_row_do_not_load_article_data,ReadOnly = item.ReadOnly()
							};

			// Mock to set row edit data from contract header
			var emptyDelivery = new contract_delivery { 
				// navigation property
				contract_goods = new contract_goods {
					contract = item // header row properties are read from navigation property, and not through foreign key ID
				}
			}; 
			emptyDelivery.contract_goods.contract_delivery.Add(emptyDelivery);
			emptyDelivery.contract_goods.price_basis_id = Shared.DefaultPriceBasis;
			emptyDelivery.contract_goods.price_basis_id_seller = Shared.DefaultPriceBasis;
			var rowMock = GoodsClient(emptyDelivery.contract_goods);

			List<Object> detail_j = new List<object>();

			var expenses = db.contract_expenses.Where(m => m.contract_id == id)
							.Select(m => new {
										m.id,m.name,m.expenses_type_id,m.expenses_basis_id,m.price,m.total,m.add_to_invoice_total,m.to_invoice})
							.ToList();

			var pod = new ContractViewCustom();	
			var curr = new {main = header,rows = goods_j,rowMock,expenses,rowEdit = new { },
								rowSplit = new { goodsIndex = -1, goods = new List<object>(), goodsEdit = new { },  deliveries = new List<object>(),  deliveryIndex = -1, lengths = new List<object>() }, linkedItems = new List<object>(), productIds = new List<IdPairQuantity>(), copy = false, custom = pod, CurrentClientId = ""};
			return curr;
		}

		public virtual ActionResult SearchTreatment(int? treatment_paint_id, int? treatment_impregnation_id, int? treatment_shape_id, int? kd_percent, string other, bool ht5630 = false)
		{
			var item = ProductPriceTreatment.ActiveTreatment(Db, treatment_paint_id, treatment_shape_id, treatment_impregnation_id, kd_percent, ht5630, other);
			return Json(item?.id ?? 0);
		}

		public static string DataJson(EntitiesB db, int id)
		{
			var client_output = Data(db, id);
			return Global.Serialize(client_output, true);
		}

		[HttpPost]
		public virtual ActionResult Save(ContractView data)
		{
			int effective_main_id = data.copy ? 0 : data.main.id; // clean id for copy contract
			var db_item = Db.contract.Include(m => m.account4).Include(m => m.account1).SingleOrDefault(m => m.id == effective_main_id);

			if (db_item == null)
			{
				db_item = DataFactory.Contract(Db);
				Db.contract.Add(db_item);
				data.main.archived = false; // copy contract
			}

			account account_we = db_item?.account_destination ?? Db.account.Find(data.main.account_id);
			account account_they = db_item?.account_supplier ?? Db.account.Find(data.main.account_id_supplier);

			MapContract(data.main, db_item, account_we.print_no_vat, account_they.print_no_vat);
			if (!db_item.number.HasValue) db_item.number = contract.NextNumber(Db);

			if(data.copy) {
				// reset is_purchase_finished
				db_item.archived = false;
			}

			if (!db_item.ReadOnly()) 
			{
				var goods_old = Db.contract_goods.Include(m => m.contract_delivery).Include(m => m.contract_goods_length).Where(m => m.contract_id == effective_main_id).ToList();
				int max_goods_number = Base.Coalesce(goods_old.Max(m => (int?)m.row_number));
				Global.TwinLoop(data.rows, goods_old, 
					(mgoods,dbgoods) => 
					{
						if(dbgoods==null && mgoods==null) return;
						if(mgoods==null) 
						{
							dbgoods.archived = true;
						}
						else 
						{
							if(dbgoods==null)
							{
								if(mgoods.archived || (mgoods.id != 0 && !data.copy))
									return;
								dbgoods = new contract_goods();
								db_item.contract_goods.Add(dbgoods);
								dbgoods.contract = db_item; // I am a copy that needs to set the parent.
								mgoods.row_number = ++max_goods_number;
							}
							ArticleLengthSet.SyncFromModel(dbgoods.contract_goods_length, mgoods.Lengths);
							MapGoods(mgoods, dbgoods);
							if(Global.AppSetting("woody_new_selection_based_treatments"))
							{
								if (mgoods.treatmentData.treatment_paint_id>0 || 
									mgoods.treatmentData.treatment_shape_id>0 ||
									mgoods.treatmentData.treatment_impregnation_id>0 ||
									mgoods.treatmentData.kd_percent != null ||
									mgoods.treatmentData.ht5630 ||
									!string.IsNullOrEmpty(mgoods.treatmentData.other)) 
								{
									var treatment = ProductPriceTreatment.ActiveTreatment(Db, mgoods.treatmentData.treatment_paint_id, mgoods.treatmentData.treatment_shape_id, mgoods.treatmentData.treatment_impregnation_id, mgoods.treatmentData.kd_percent, mgoods.treatmentData.ht5630, mgoods.treatmentData.other);
									dbgoods.treatment = treatment;
									dbgoods.treatment_id = treatment?.id;
								}
							}
							else 
							{
								dbgoods.treatment_id = mgoods.treatment_id;
							}

							var goods_del_old = dbgoods.contract_delivery.ToList();
							int max_del_id = Base.Coalesce(goods_del_old.Max(m => (int?)m.delivery_number));
							Global.TwinLoop(mgoods.deliveries.OrderBy(m => m.due).ToList(), goods_del_old,
								(mdel,dbdel) => 
								{
									if (dbdel == null && mdel == null)
										return;
									if (mdel == null)
									{
										dbdel.archived = true;
									}
									else 
									{
										if (dbdel == null)  // new delivery row
										{
											if(mdel.archived || (mdel.id != 0 && !data.copy))
												return;
											dbdel = new contract_delivery();
											dbgoods.contract_delivery.Add(dbdel);
											dbdel.contract_goods = dbgoods;
											mdel.delivery_number = ++max_del_id;
										}

										Global.TwinLoop(mdel.by_length, dbdel.contract_delivery_length.ToList(),
											(mdlength,dblength) => 
											{
												if(mdlength != null || dblength != null) 
												{
													// ignore unfilled new length row
													if (dblength == null && !mdlength.filled) 
													{
														return;
													}

													// remove old length row
													if (mdlength == null || !mdlength.filled) 
													{
														Db.contract_delivery_length.Remove(dblength);
													}
													else 
													{
														if(dblength==null)
														{
															dblength = new contract_delivery_length();
															dbdel.contract_delivery_length.Add(dblength);
														}
														dblength.length = mdlength.length;
														dblength.length_min = mdlength.length_min;
														dblength.packs = mdlength.packs;
														dblength.ppp = mdlength.ppp;
														dblength.meters = mdlength.meters;
														dblength.buyers_ref = mdlength.buyers_ref;
														dblength.mark = mdlength.mark;
													}
												}
											}
										);

										string mark = "";
										string buyers_ref = "";
										if (mdel.by_length!=null) 
										{
											mark = string.Join(";",mdel.by_length.Where(m => !string.IsNullOrEmpty(m.mark)).Select(m => m.mark).Distinct());
											if(!string.IsNullOrEmpty(mark)) 
												mdel.mark = mark;

											buyers_ref = string.Join(";",mdel.by_length.Where(m => !string.IsNullOrEmpty(m.buyers_ref)).Select(m => m.buyers_ref).Distinct());
											if(!string.IsNullOrEmpty(buyers_ref)) 
												mdel.buyers_ref = buyers_ref;
										}

										mdel.contract_goods = mgoods;
										int? profileFormulaID = Db.profile.Where(m => m.id == mgoods.profile_id).Select(m => m.profile_group.profile_formula_id).SingleOrDefault();
										MapDelivery(mdel, dbdel, mgoods.MyArticleType(Db), profileFormulaID);
										if(mdel.RoundRanges != null)
										{
											var old_ranges = dbdel.contract_round_range.ToList();
											foreach(var dbr in old_ranges)
											{
												var mr = mdel.RoundRanges.SingleOrDefault(m => m.round_range_id == dbr.round_range_id);
												if(mr==null) // remove btn
													dbdel.contract_round_range.Remove(dbr);
											}

											foreach(var mdr in mdel.RoundRanges) 
											{
												var r = old_ranges.SingleOrDefault(m => m.round_range_id == mdr.round_range_id);
												if(r==null)
													dbdel.contract_round_range.Add(r = new contract_round_range { round_range_id = mdr.round_range_id });

												r.price = mdr.price;
											}
										}

										if(data.copy) {
											dbdel.finished = false;
										}
									}
								}
							);
						}
					}
				);

				var expenses_old = Db.contract_expenses.Where(m => m.contract_id == effective_main_id).ToList();
				Global.TwinLoop(data.expenses, expenses_old, 
					(mi,dbi) => {
						if(mi==null) {
							Db.contract_expenses.Remove(dbi);
						}
						else {
							if(dbi==null && (data.copy || mi.id==0)) {
								dbi = new contract_expenses();
								dbi.contract = db_item;
								Db.contract_expenses.Add(dbi);
							}
							MapExpenses(mi, dbi);
						}
					}
				);

				TotalsCalculate(Db, db_item);
			}

			bool is_new_copy_with_link = false;
			if (data.custom.linked_from_id > 0 && db_item.id == 0) {
				is_new_copy_with_link = true;
			}

			Global.EFSave(Db, true, true);
			if (is_new_copy_with_link) {
				EntityLink.AddAndSave(Db, Entity.contract, data.custom.linked_from_id, Entity.contract, db_item.id, data.custom.linked_from_reason);
			}

			CheckPacks(Db, effective_main_id);
			Global.EFSave(Db, true, true);
			NotifySave(db_item, data.CurrentClientId);
			return Content(DataJson(Db, db_item.id));
		}

		void NotifySave(contract db_item, string client_id) {
			var context = GlobalHost.ConnectionManager.GetHubContext<BaseHub>(); 
			dynamic clients = context.Clients.AllExcept(client_id);
			clients.BrodcastContractSaved(db_item.id, Access.User.name_system);
			if (Shared.PlanningConnected) {
				new HttpClient().GetAsync(Shared.PlanningUrl + "/Sync/NotifyContractChanged/" + db_item.id);
			}
		}

		void CheckPacks(EntitiesB db, int contract_id) {
			var all_packs = db.product.Where(m => m.contract_id == contract_id).ToList();
			foreach(product pk in all_packs) {
				// check if old delivery row is still valid and bind correct row if not
				contract_row_filled crow;
				crow = pk.FindBestMatchingDelivery(pk.invoice_id != null, null, null, null);
				if(crow == null) {
					if(pk.contract_delivery_id != null)
					{
						pk.contract_delivery_id = null;
						pk.delivery_mismatched = true;
					}
				}
				else 
				{
					pk.contract_delivery_id = crow.id;
					pk.delivery_mismatched = false;
				}
			}

			ViewCache.RegisterIndirectlyModifiedProducts(all_packs.Select(m => m.id).ToList());
		}

		public static object StatisticsData(EntitiesB db, int id) 
		{
			var invoices = db.invoice.Where(m => m.contract_id == id).OrderByDescending(m => m.sentdate);
			var inv_list = invoices.Select(m => new { 
				m.id, m.number, m.sentdate, volume = m.invoice_row.Sum(n => n.volume) * (m.invoice_type_id == 1 ? -1 : 1), total = m.total * (m.invoice_type_id == 1 ? -1 : 1), m.currency.symbol
			}).ToList();
			var inv_list5 = inv_list.Take(5).ToList();
			int inv_total = inv_list5.Count(); // descending by default
			int inv_total_all = inv_list.Count;
			Decimal? inv_volume_all = inv_list.Sum(m => m.volume);

			var packs = db.product.Where(m => m.contract_id == id);
			var pack_list = packs.Select(m => new { m.id, m.contract_delivery_id, m.invoice_id }).ToList();
			int pk_bound = pack_list.Count(m => m.contract_delivery_id != null && m.invoice_id == null);
			int pk_unbound = pack_list.Count(m => m.contract_delivery_id == null && m.invoice_id == null);
			int pk_total = pack_list.Count(m => m.invoice_id == null);

			var mismatched_packs = db.product.Where(m => m.contract_id == id && m.delivery_mismatched).ToList().OrderBy(m => m.number)
				.Select(m => new { m.id, m.number, m.purchase_waybill_id, m.processing_work_id_out })
				.ToList();

			var links = EntityLink.List(db, Entity.contract, id);
			var linked_list = links.Select(m => RelatedContractData(db, m)).ToList();


			var greenworks = db.processing_work.Include(m => m.processing_bench).Where(m => m.contract_id == id).OrderByDescending(m => m.start_time);
			var production_list = greenworks.Select( m => new {
				m.id, m.start_time, m.number, m.processing_bench.name, volume = m.product1.Sum(n => (decimal?)n.product_piece.Sum(k => k.volume_sales))
			}).ToList();
			int production_rec = production_list.Count();

			return new {
				inv_total, inv_total_all, inv_volume_all, inv_list5, packs = new { pk_bound, pk_unbound, pk_stock_total = pk_bound + pk_unbound, pk_total }, mismatched_packs, linked_list, production_list, production_rec
			};
		}

		public virtual ActionResult Statistics(int id) {
			Object r = StatisticsData(Db, id);
			return Content(Global.Serialize(r));
		}

		static IdPairQuantity RelatedContractData(EntitiesB db, EntityLinkItem cr) {
			var c = db.contract.Find(cr.ItemId);
			return new IdPairQuantity {
				id = c.id,
				name = $"{c.number_full} {c.AccountOther.name}",
				title = cr.Description,
				quantity = Base.Coalesce(c.volume)
			};
		}

		public virtual ActionResult Emails(int id)
		{
			var list = EmailLog.GetLog(Db, EmailLogType.order_buyer, id);
			list.AddRange(EmailLog.GetLog(Db, EmailLogType.order_seller, id));
			list.Sort((m,n) => m.sent_date == null ? 0 : m.sent_date.Value.CompareTo(n.sent_date));
			var small_list = list.Select(m => new { m.id, m.user_name, m.sent_date, m.type_id, attachment_id = m.attachment_list.FirstOrDefault(n => n.attachment_path.Contains("contract"))?.id, m.address_to });
			return Content(Global.Serialize(small_list));
		}

		public enum StatsLinkType {
			packs_stock_ok, packs_stock_unbound, packs_stock_total, packs_sold, packs_total, marking_table
		}
		public virtual ActionResult StatsLink(int id, StatsLinkType type)
		{
			var c = Db.contract.Single(m => m.id == id);
			string url;
			switch(type) {
				case StatsLinkType.packs_stock_ok:
					url = Global.Url.Action(MVC.Stock.Products(4401, null, null, null, null, null)) + "&wt_f_contract=" + c.number_padded + "&wt_f_row=>&wt_f_present=&wt_request=1";
					break;
				case StatsLinkType.packs_stock_unbound:
					url = Global.Url.Action(MVC.Stock.Products(4401, null, null, null, null, null)) + "&wt_f_contract=" + c.number_padded + "&wt_f_row=-&wt_f_present=&wt_request=1";
					break;
				case StatsLinkType.packs_stock_total:
					url = Global.Url.Action(MVC.Stock.Products(4401, null, null, null, null, null)) + "&wt_f_contract=" + c.number_padded + "&wt_f_present=&wt_request=1";
					break;
				case StatsLinkType.marking_table:
					url = Global.Url.Action(MVC.Generated.Marking_tableIndex()) + "?wt_f_number_full=" + c.number_padded + "%23*";
					break;
				default:
					throw new Exception("Woodpecker: Unexpected link type");
			}
			return Redirect(url);
		}

		public static Object GoodsClient(contract_goods g) 
		{
			var del_j = new List<Object>();
			foreach(var del in g.contract_delivery.OrderBy(m => m.due).ThenBy(m => m.id)) 
			{
				if(!del.archived)
					del_j.Add(DeliveryClient(del));
			}

			int? profile_formula_id = g.profile_formula_id;

			var treatmentData = new {
				treatment_paint_id = g.treatment?.treatment_paint_id,
				treatment_impregnation_id = g.treatment?.treatment_impregnation_id,
				treatment_shape_id = g.treatment?.treatment_shape_id,
				kd_percent = g.treatment?.kd_percent,
				ht5630 = g.treatment?.ht5630,
				other = g.treatment?.other
			};

			var clientGoods = new {
				deliveries = del_j,g.id,g.species_id,g.grade_id,g.glue_id,g.sawing_pattern_id,g.profile_id,g.row_number,g.description,g.shipment_info,g.comment,
				Sizes = new SizesData{h=g.height, w=g.width},
				Sizes2 = new SizesData{h=g.height2, w=g.width2},
				Sizes3 = new SizesData{h=g.height3, w=g.width3},
				Lengths = ArticleLengthSet.Load(g),
				g.cert_id,g.pefc_percent,g.treatment_id,treatmentData,g.treatment_title,
				g.MiniBundle,
				minibundle_total = (g.minibundle_rows.ZeroIsNull() ?? 1) * (g.minibundle_columns.ZeroIsNull() ?? 1), g.packaging_spec, g.quality, g.tolerances, g.material_spec,g.article_id,profile_formula_id,g.sort_nr,
				g.file_id_attachment, g.file_id_profile, g.ppp, g.price_basis_id, g.price_basis_id_seller, g.RoundDiameterRanges,
				Timber = new { IsTimber = g.IsTimber(null) },
				g.archived,g.round_range_system_id,g.treatment_refinement,edit = false, expanded = false,
				g.distance_extra_kilometers, g.distance_extra_price, g.packaging_id, g.intrastat, g.pefc_classification, g.fsc_classification
			};
			return clientGoods;
		}
		public static Object DeliveryClient(contract_delivery d) 
		{
			var clientDelivery = new {d.id, 
					Quantities = new RangeData
						{start = d.quantity, end = d.quantity_max},
						d.meters, 
						d.volume, d.volume2, d.volume3, d.pieces, d.bundles, d.packs, 
						d.price, d.price_seller, d.buyers_ref, d.mark, d.marking_comments, d.comment,
						due = Base.DateOnly(d.due), due_original = Base.DateOnly(d.due_original), due_seller = Base.DateOnly(d.due_seller), d.finished,
						d.account_id_destination, d.account_id_destination_seller, d.destination_spec, d.destination_spec_seller, d.account_id_port,
						d.archived,d.delivery_number,d.description,
						by_length = d.contract_delivery_length.OrderBy(m => m.length).Select(m => new { m.length, m.length_min, m.meters, volume = (decimal?)null, m.packs, m.pieces, m.ppp, m.mark, m.buyers_ref, filled = true }).ToList(),
						d.round_price2, d.round_price3, d.round_price4, d.round_price_reject,
						edit = false, expanded = false,
						packs_count = 0,
						round_range_prices = new List<Object>(), RoundRanges = // round_range_prices loaded client side, because round ranges depend on sizes which cannot be evaluated here
						new List<Object>()
					};
			return clientDelivery;
		}

		public static void MapContract(contract src, contract trgt, bool printNoVatBuyer, bool printNoVatSeller) 
		{	
			if(src.number != 0) {
				trgt.number_prefixed = src.number_prefixed;
				trgt.number_suffix = src.number_suffix;
			}
			trgt.order_number = src.order_number;
			trgt.order_number_seller = src.order_number_seller;
			trgt.contact_person = src.contact_person;
			trgt.contact_person_seller = src.contact_person_seller;
			trgt.sentdate = src.sentdate.Date; // discard time
			trgt.sentdate_seller =  src.sentdate_seller.DateOnly();
			trgt.account_id = src.account_id;
			trgt.account_id_supplier = src.account_id_supplier;
			trgt.account_id_agent_seller = src.account_id_agent_seller;
			trgt.account_id_agent = src.account_id_agent;
			trgt.account_id_destination = src.account_id_destination;
			trgt.account_id_destination_seller = src.account_id_destination_seller;
			trgt.account_id_port = src.account_id_port;
			trgt.currency_id = src.currency_id;
			trgt.currency_id_seller = src.currency_id_seller;
			trgt.export_id = src.export_id;
			trgt.export_id_seller = src.export_id_seller;
			trgt.destination_spec = src.destination_spec;
			trgt.destination_spec_seller = src.destination_spec_seller;
			trgt.description = src.description;
			trgt.comment = src.comment;
			trgt.rate = src.rate;
			trgt.rate_seller = src.rate_seller;
			trgt.invoice_days = src.invoice_days;
			trgt.invoice_days_seller = src.invoice_days_seller;
			trgt.contract_type_id = src.contract_type_id;
			trgt.payment_condition_id = src.payment_condition_id;
			trgt.payment_condition_id_seller = src.payment_condition_id_seller;
			trgt.payment_condition_spec = src.payment_condition_spec;
			trgt.payment_condition_seller_spec = src.payment_condition_seller_spec;
			trgt.archived = src.archived;
			trgt.header_clause = src.header_clause;
			trgt.bottom_clause = src.bottom_clause;
			trgt.top_clause = src.top_clause;
			trgt.description_buyer = src.description_buyer;
			trgt.description_seller = src.description_seller;
			trgt.user_id_trader = src.user_id_trader;
			trgt.user_id_trader_seller = src.user_id_trader_seller;
			trgt.hard_copy_sent = src.hard_copy_sent;
			trgt.contract_type_id_seller = src.contract_type_id_seller;
			trgt.commission_percent = src.commission_percent;
			trgt.commission_percent_seller = src.commission_percent_seller;
			trgt.price_basis_id = src.price_basis_id;
			trgt.price_basis_id_seller = src.price_basis_id_seller;
			trgt.file_id_sales1 = src.file_id_sales1;
			trgt.file_id_sales2 = src.file_id_sales2;
			trgt.separate_purchase_contract = src.separate_purchase_contract;
			trgt.direct_payment = src.direct_payment;
			trgt.print_in_entry_order = src.print_in_entry_order;
			trgt.print_marks_buyer = src.print_marks_buyer;
			trgt.print_marks_seller = src.print_marks_seller;
			trgt.print_quality_buyer = src.print_quality_buyer;
			trgt.print_quality_seller = src.print_quality_seller;
			trgt.print_tolerances_buyer = src.print_tolerances_buyer;
			trgt.print_tolerances_seller = src.print_tolerances_seller;
			trgt.print_packaging_buyer = src.print_packaging_buyer;
			trgt.print_packaging_seller = src.print_packaging_seller;
			trgt.print_sizes1_buyer = src.print_sizes1_buyer;
			trgt.print_sizes1_seller = src.print_sizes1_seller;
			trgt.print_sizes2_buyer = src.print_sizes2_buyer;
			trgt.print_sizes2_seller = src.print_sizes2_seller;
			trgt.print_sizes3_buyer = src.print_sizes3_buyer;
			trgt.print_sizes3_seller = src.print_sizes3_seller;
			trgt.print_show_vat_buyer = (!trgt.HasID && printNoVatBuyer) || src.print_show_vat_buyer;
			trgt.print_show_vat_seller = (!trgt.HasID && printNoVatSeller) || src.print_show_vat_seller;
			trgt.as_single_work_default = src.as_single_work_default;
			trgt.status_id = src.status_id;
			trgt.label_filename = src.label_filename;
			trgt.label2_filename = src.label2_filename;
			trgt.label_copies = src.label_copies;
			trgt.label2_copies = src.label2_copies;
			trgt.tolerances = src.tolerances;
			trgt.quality = src.quality;
			trgt.packaging = src.packaging;
			trgt.material_spec = src.material_spec;
			trgt.margin_anticipated_percentage = src.margin_anticipated_percentage;
			trgt.signed_copy_received = src.signed_copy_received;
			trgt.signed_copy_received_seller = src.signed_copy_received_seller;

		}

		public static void MapGoods(contract_goods src, contract_goods trgt) 
		{
			trgt.species_id = src.species_id;
			trgt.grade_id = src.grade_id;
			trgt.glue_id = src.glue_id;
			trgt.sawing_pattern_id = src.sawing_pattern_id;
			trgt.profile_id = src.profile_id;
			trgt.round_range_system_id = src.round_range_system_id;

			trgt.height = src.Sizes.h;
			trgt.height2 = src.Sizes2?.h;
			trgt.height3 = src.Sizes3?.h;

			trgt.width = src.Sizes.w;
			trgt.width2 = src.Sizes2?.w;
			trgt.width3 = src.Sizes3?.w;

			trgt.length = src.Lengths.Max;
			trgt.length_min = src.Lengths.Min;
			trgt.description = src.description;
			trgt.treatment_id = src.treatment_id;
			trgt.treatment_title = src.treatment_title;
			trgt.row_number = src.row_number;
			trgt.cert_id = src.cert_id;
			trgt.cert_optional = src.cert_optional;
			trgt.archived = src.archived;
			trgt.MiniBundle = src.MiniBundle;
			trgt.comment = src.comment;
			trgt.pefc_percent = src.pefc_percent;
			trgt.shipment_info = src.shipment_info;
			trgt.article_id = src.article_id;
			trgt.ppp = src.ppp;
			trgt.price_basis_id = src.price_basis_id;
			trgt.price_basis_id_seller = src.price_basis_id_seller;
			trgt.RoundDiameterRanges = src.RoundDiameterRanges;
			trgt.tolerances = src.tolerances;
			trgt.material_spec = src.material_spec;
			trgt.quality = src.quality;
			trgt.packaging_spec = src.packaging_spec;
			trgt.sort_nr = src.sort_nr;
			trgt.file_id_attachment = src.file_id_attachment;
			trgt.file_id_profile = src.file_id_profile;
			trgt.treatment_refinement = src.treatment_refinement;
			trgt.distance_extra_kilometers = src.distance_extra_kilometers;
			trgt.distance_extra_price = src.distance_extra_price;
			trgt.packaging_id = src.packaging_id;
			trgt.intrastat = src.intrastat;
			trgt.pefc_classification = src.pefc_classification;
			trgt.fsc_classification = src.fsc_classification;

		}

		public static void MapDelivery(contract_delivery src, contract_delivery trgt, ArticleType my_type, int? profile_formula_id) 
		{
			trgt.quantity = src.Quantities.start;
			trgt.quantity_max = src.Quantities.end;

			var row = src.contract_goods;
			if(my_type == ArticleType.SawnTimber) {
				trgt.volume = src.volume.Round3();
				trgt.volume2 = src.volume2.Round3();
				trgt.volume3 = src.volume3.Round3();
				trgt.meters = src.meters.Round3();
				trgt.square_meters = src.square_meters.Round3();
				trgt.packs = src.packs;
				trgt.pieces = src.pieces;
				trgt.bundles = src.bundles;
			}
			else 
			{
				if(my_type == ArticleType.RoundWood) {
					trgt.volume = src.Quantities.start;
				}
			}

			trgt.due = src.due.DateOnly(); // discard time part
			trgt.due_original = trgt.due_original == null ? src.due.DateOnly() : src.due_original.DateOnly();
			trgt.price = src.price;
			trgt.price_seller = src.price_seller;
			trgt.mark = src.mark;
			trgt.buyers_ref = src.buyers_ref;
			trgt.archived = src.archived;
			trgt.delivery_number = src.delivery_number;
			trgt.comment = src.comment;
			trgt.finished = src.finished;
			trgt.description = src.description;
			trgt.account_id_destination = src.account_id_destination;
			trgt.destination_spec = src.destination_spec;
			trgt.account_id_destination_seller = src.account_id_destination_seller;
			trgt.destination_spec_seller = src.destination_spec_seller;
			trgt.due_seller = src.due_seller.DateOnly();
			trgt.round_price2 = src.round_price2;
			trgt.round_price3 = src.round_price3;
			trgt.round_price4 = src.round_price4;
			trgt.round_price_reject = src.round_price_reject;
		}

		// filtering of null, 0 rows happens above
		public static void MapExpenses(contract_expenses src, contract_expenses trgt)
		{
			trgt.expenses_type_id = src.expenses_type_id;
			trgt.expenses_basis_id = src.expenses_basis_id;
			trgt.name = src.name;
			trgt.price = src.price;
			trgt.total = src.total;
			trgt.add_to_invoice_total = src.add_to_invoice_total;
			trgt.to_invoice = src.to_invoice;
		}


		// None of this is properly ported to EF, should probably just use t_ functions, but naked SQL is not nice either.
		public static void TotalsCalculate(EntitiesB db, contract db_contract) 
		{
			var tot = new DocumentTotals();

			db_contract.contract_goods.ForEach(cg => 
			{
				cg.contract_delivery.ForEach(del => 
				{
					if(!cg.archived && !del.archived) 
					{
						// Not exact calculations, just approximations
						tot.Packs += del.packs.GetValueOrDefault();
						tot.Meters += del.meters.GetValueOrDefault();
						tot.SquareMeters += del.square_meters.GetValueOrDefault();
						tot.Volume += del.volume.GetValueOrDefault();
						tot.Volume2 += del.volume2.GetValueOrDefault();
						tot.Volume3 += del.volume3.GetValueOrDefault();

						decimal volby;
						decimal d = del.QuantityByBasis(cg.price_basis_id, db_contract.price_basis_id, db);
						decimal c = d * del.price.GetValueOrDefault();

						volby = del.QuantityByBasis(cg.price_basis_id_seller, db_contract.price_basis_id_seller, db);

						d = volby * del.price_seller_dyn.GetValueOrDefault();
						decimal b = d;

						tot.Value += Base.Round2(c);
						tot.ValueAlt += Base.Round2(b);
					}
				});
			});
			db_contract.packs = tot.Packs;
			db_contract.volume = tot.Volume;
			db_contract.volume2 = tot.Volume2;
			db_contract.volume3 = tot.Volume3;
			db_contract.meters = tot.Meters;
			db_contract.square_meters = tot.SquareMeters;
			db_contract.total = tot.Value;
			db_contract.total_seller = tot.ValueAlt;
		}

		static PdfCombo Pdf(int id, int? account_id, bool production) {
			var data = new Contract2PdfData(id, account_id, production);
			Report report = Shared.GetTelerikReport(data.TemplateName, data);
			report.ReportParameters["footer_image"].Value = Global.CustomerResourcesPath + @"\contract_footer.jpg";
			return new PdfCombo(report, "Contract_" + data.number);
		}

		public virtual ActionResult Print(int id, int? account_id, string format, bool production = false)
		{
			if(string.IsNullOrEmpty(format)) 
				format = production && Global.AppSetting("woody_marking_table_print_format_xlsx") ? "xlsx" : "PDF";
			var pdf = Pdf(id, account_id, production);
			QuabeRio.Pdf.Http(pdf.FileName, pdf.Pdf, format);
			return null;
		}

		public virtual ActionResult PrintProduction(int id, int? account_id, string format) // production version with picture and comments
		{
			if(string.IsNullOrEmpty(format)) 
				format = Global.AppSetting("woody_marking_table_print_format_xlsx") ? "xlsx" : "PDF";
			var pdf = Pdf(id, account_id, true);
			QuabeRio.Pdf.Http(pdf.FileName, pdf.Pdf, format);
			return null;
		}

		public virtual ActionResult PrintData(int id, int? account_id, bool production = false) // production version with picture and comments
		{
			var data = new Contract2PdfData(id, account_id, production);
			return Content(Global.Serialize(data.Rows).Replace("<br />", @"\r\n"));;
		}

		// format = "pdf" | "docx" | ...
		static GeneratedAttachment printBin(int id, int? account_id, string format) 
		{
			var pdf = Pdf(id, account_id, false);
			return new GeneratedAttachment {
				Name = pdf.FileName,
				Path = Global.GeneratedPath + "contracts\\",
				Content = QuabeRio.Pdf.Export(pdf.Pdf, format)
			};
		}

		public static GeneratedAttachment PrintBinBuyer(int id, string format) 
		{
			using(EntitiesB db = new EntitiesB()) {
				var item = db.contract.Single(m => m.id==id);
				return printBin(id, item.account_id, format);
			}
		}
		public static GeneratedAttachment PrintBinSeller(int id, string format) 
		{
			using(EntitiesB db = new EntitiesB()) {
				var item = db.contract.Single(m => m.id==id);
				return printBin(id, item.account_id_supplier, format);
			}
		}

		public virtual ActionResult Email(int id, int? account_id)
		{
			var item = Db.contract.Include(m => m.account1).Include(m => m.account4).Single(m => m.id == id);
			var Report = new SendReportView();
			Report.Mail.subject = Shared.Settings.email_subject_contract.Coalesce();
			if(item.account_id == account_id || account_id == null) 
			{
				Report.Key = "contract_buyer";
				Report.Mail.subject = Report.Mail.subject.Replace("???", item.order_number);
				EmailHandler.EnsureSource(Report.Key, PrintBinBuyer);
				Report.Mail.address_to = item.account_customer.email_contract_auto;
				Report.Mail.address_cc = item.account_customer.email_contract_cc;
				Report.Mail.type_id = (int)EmailLogType.order_buyer;
			}
			else 
			{
				Report.Key = "contract_seller";
				Report.Mail.subject = Report.Mail.subject.Replace("???", item.order_number_seller);
				EmailHandler.EnsureSource(Report.Key, PrintBinSeller);
				Report.Mail.address_to = item.account_supplier.email_contract_auto;
				Report.Mail.address_cc = item.account_supplier.email_contract_cc;
				Report.Mail.type_id = (int)EmailLogType.order_seller;
			}

			Report.Mail.subject = Report.Mail.subject.Replace("??", item.number_full);
			Report.Mail.address_bcc = !string.IsNullOrEmpty(Shared.Settings.email_bcc_contract)?(string)Shared.Settings.email_bcc_contract:(string)Shared.Settings.email_bcc;
			Report.Mail.body = Shared.Settings.email_body_contract.Coalesce().Replace("??", item.number_full);
			if(item.file_id_sales1!=null)
				Report.Attachments.Add(Db.wr_file.Single(m => m.id == item.file_id_sales1.Value));
			if(item.account_customer.file_id_emailattachment!=null)
			{
				Report.Attachments.Add(Db.wr_file.Single(m => m.id == item.account_customer.file_id_emailattachment.Value));
			}
			Report.Id = id;
			Report.BackUrl = Global.Url.Action(MVC.Contract.Form(id)); 
			return View("~/Views/Base/SendReport.cshtml", Report); 
		}
		
		public virtual ActionResult PrintShipmentReport(int id, int sizes = 1, int contract_id = 0)
		{
			var data = new ContractStatusPdfData(id, sizes, contract_id);
			return Shared.PrintedTelerikReport("ContractStatus.trdx", data, "Shipments_"+data.Customer.name);
		}

		public virtual ActionResult SaveReportNotes(int id, string value)
		{
			using(EntitiesB db = new EntitiesB()) {
				db.account.Find(id).contracts_report_notes = value;
				Global.EFSave(db);
			}
			return Content("OK");
		}

		public virtual ActionResult Link(int id, string number, string reason) {
			int other_number;
			int? other_id;
			if(int.TryParse(number, out other_number)) 
			{
				other_id = Db.contract.Where(m => m.number == other_number).Select(m => (int?)m.id).SingleOrDefault();
			} 
			else 
			{
				other_id = Db.contract_s.Where(m => m.number_full == number).Select(m => (int?)m.id).SingleOrDefault();
			}

			if(other_id != null) 
			{
				EntityLink.AddAndSave(Db, Entity.contract, id, Entity.contract, (int)other_id, reason);
				return Content("OK");
			}
			else 
			{
				return Content(Global.Label("Contract not found"));
			}
		}

		public virtual ActionResult LinkRemove(int id, int linked_id) {
			EntityLink.Remove(Db, Entity.contract, id, Entity.contract, linked_id);
			return Content("OK");
		}

		public virtual ActionResult ComboAjaxSearch(int? account_id, int? original_id, bool? purchase, int? account_id_destination, bool show_more = false, int? reset_id = null) 
		{
			var src = Request.QueryString["filter[filters][0][value]"].Coalesce();

			// general filters
			int our_account_id = Shared.Settings.account_id_our_company;
			var query = Db.contract.Include(m => m.account1).Include(m => m.account4);
			int effective_account_id = account_id ?? 0; // value when null
			int effective_account_id_destination = account_id_destination ?? 0;
			IEnumerable<object> list;
			if(original_id > 0) 
			{
				query = query.Where(m => m.id == original_id);
			} 
			else 
			{
				query = query.Where(m => m.archived == false);

				if(Shared.NumSrc(src))
				{
					query = query.Where(m => m.number.ToString().StartsWith(src) || m.number.ToString().EndsWith(src));
				}
				else if (!string.IsNullOrEmpty(src))
				{
					query = query.Where(m => m.number_suffix.Contains(src));
				}

				if(purchase == true) 
				{
					// seller documents, saleintern not accepted
					query = query.Where(m => m.account_id_supplier != our_account_id);

					if(effective_account_id > 0)
						query = query.Where(m => m.account_id_supplier == effective_account_id || m.account_id_agent_seller == effective_account_id);

					if(effective_account_id_destination > 0)
						query = query.Where(m => (m.account_id_destination_seller??m.account_id_supplier) == effective_account_id_destination);

				} 
				else if (purchase == false)
				{
					// buyer documents, saleintern accepted
					query = query.Where(m => m.account_id != our_account_id);

					if(effective_account_id > 0)
						query = query.Where(m => m.account_id == effective_account_id || m.account_id_agent == effective_account_id);

					if(effective_account_id_destination > 0)
						query = query.Where(m => (m.account_id_destination??m.account_id) == effective_account_id_destination);
				}

				query = query.OrderByDescending(m => m.id == reset_id)  // bring "No" to top 
						.ThenBy(m => m.number.ToString() == src ? 0 : 1) // show exact match on top
						.ThenByDescending(m => m.number)
						.Take(Global.ComboLimit(show_more)); // limit rows
			}
			list = query.ToList().Select(m => new {
				m.id,m.number_full,account_name = m.account_id==our_account_id?m.account_supplier.name:m.account_customer.name,m.export_id,
				m.currency_id,m.rate,m.account_id,account_id_destination = m.account_id_destination??m.account_id,user_id_trader = m.user_id_trader_seller??m.user_id_trader,m.currency1.name,
				m.account_id_supplier,
				account_ids_children = Db.account.Where(n => n.account_id_parent == m.account_id_supplier).Select(n => n.id).ToList(),
				m.destination_spec, m.DirectionInternal
				}).ToList();

			string json = Global.Serialize(new {res = list}); // "res" is select2 convention
			return Content(json, "application/json");
		}

		public virtual ActionResult ComboAjaxSearchDelivery(int? account_id, int? account_id_our, int? article_id, int? original_id, bool? purchase, int? destination_id, bool show_more = false, int? reset_id = null) 
		{
			var src = Request.QueryString["filter[filters][0][value]"].Coalesce();
			List<IdPairContractRow> list = ComboAjaxSearchDeliveryQuery(Db, src, account_id, account_id_our, article_id, original_id, purchase, destination_id, show_more, reset_id);
			var res = new {res = list};
			string json = Global.Serialize(res);
			return Content(json, "application/json");
		}
		public virtual ActionResult ComboAjaxSearchGoods(int? account_id, int? account_id_our, int? article_id, int? original_id, bool? purchase, int? destination_id, bool show_more = false, int? reset_id = null) 
		{
			var src = Request.QueryString["filter[filters][0][value]"].Coalesce();
			List<IdPair> list = ComboAjaxSearchGoodsQuery(Db, src, account_id, account_id_our, article_id, original_id, purchase, destination_id, show_more, reset_id);
			string json = Global.Serialize(new {res = list});
			return Content(json, "application/json");
		}



		private static List<IdPairContractRow> ComboAjaxSearchDeliveryQuery(QuabeRio.AppData.EntitiesB db, string src, int? account_id, int? account_id_our, int? article_id, int? original_id, bool? purchase, int? destination_id, bool show_more = false, int? reset_id = null)
		{
			IQueryable<contract_delivery> query;
			if (original_id.HasValue && original_id > 0)
				return SimpleData(db.contract_delivery.Find(original_id));

			query = ContractDeliveryQueryBase(db, src, article_id);
			query = FilterByPurchase(db, query, account_id, account_id_our, article_id, purchase, destination_id);

			return SimpleData(query, show_more, reset_id);
		}

		private static List<IdPair> ComboAjaxSearchGoodsQuery(QuabeRio.AppData.EntitiesB db, string src, int? account_id, int? account_id_our, int? article_id, int? original_id, bool? purchase, int? destination_id, bool show_more = false, int? reset_id = null)
		{
			IQueryable<contract_delivery> query;
			if (original_id.HasValue && original_id > 0)
				return SimpleData(db.contract_goods.Find(original_id));

			query = ContractDeliveryQueryBase(db, src, article_id);
			query = FilterByPurchase(db, query, account_id, account_id_our, article_id, purchase, destination_id);

			return SimpleData(query.Select(delivery => delivery.contract_goods).Distinct(), show_more, reset_id);
		}

		private static IQueryable<contract_delivery> ContractDeliveryQueryBase(QuabeRio.AppData.EntitiesB db, string searchString, int? articleID) {
			IQueryable<contract_delivery> query =
				db.contract_delivery
					.Include(delivery => delivery.contract_goods.contract)
					.Where(delivery => !delivery.archived && !delivery.finished && !delivery.contract_goods.archived)
				;
			if (articleID.HasValue)
			{
				query = query.Where(delivery => delivery.contract_goods.article_id == articleID);
			}
			SizesSet sizesSearch = null;
			try
			{
				sizesSearch = QuabeRio.AppData.Common.GetProductSizes(System.Globalization.CultureInfo.CurrentCulture, searchString);
			}
			catch (Exception) { /* we don't care */ }

			if (Shared.NumSrc(searchString))
			{
				string contractNumberWithoutStartingZeros = searchString.TrimStart('0');
				query =
					query.Where(delivery => delivery.contract_goods.contract.number.ToString().StartsWith(contractNumberWithoutStartingZeros) ||
											delivery.contract_goods.contract.number.ToString().EndsWith(contractNumberWithoutStartingZeros));
			}
			else if (sizesSearch != null && sizesSearch.Exist)
			{
				query =
					query.Where(m =>
							m.contract_goods.height == sizesSearch.height && m.contract_goods.width == sizesSearch.width &&
							(!sizesSearch.length.HasValue || sizesSearch.length == m.contract_goods.length) &&
							(!sizesSearch.length_min.HasValue || m.contract_goods.length_min.HasValue && sizesSearch.length_min == m.contract_goods.length_min))
						;
			}
			else if (!string.IsNullOrEmpty(searchString))
			{
				query =
					query.Where(m => (m.contract_goods.contract.number_prefix + (string.IsNullOrEmpty(m.contract_goods.contract.number_prefix) ? "" : "-")
								+ m.contract_goods.contract.number + (string.IsNullOrEmpty(m.contract_goods.contract.number_suffix) ? "" : "-") + m.contract_goods.contract.number_suffix + "#" + m.contract_goods.row_number + ":" + m.delivery_number)
								.Contains(searchString) || m.contract_goods.contract.account1.name.Contains(searchString));
			}
			return query;
		}

		private static IQueryable<contract_delivery> FilterByPurchase(QuabeRio.AppData.EntitiesB db, IQueryable<contract_delivery> query, int? accountID, int? ourAccountId, int? articleID, bool? purchase, int? destinationID) {
			if (accountID != null && purchase != null)
			{
				if (purchase == true)
				{
					bool withInternal = (articleID > 0 && db.article.FirstOrDefault(m => m.id == articleID)?.type_id_fixed == (int)ArticleType.RoundWood);
					query = query.Where(m => m.contract_goods.contract.account_id == ourAccountId);
					query = query.Where(m => m.contract_goods.contract.account_id_supplier == accountID || (withInternal && m.contract_goods.contract.account_id_supplier == ourAccountId));
					if (destinationID != null)
						query = query.Where(m => m.account_id_destination == destinationID || m.account_id_destination == null);
				}
				else
				{
					query = query.Where(m => m.contract_goods.contract.account_id == accountID);
				}
			}
			return query;
		}

		private class IdPairContractRow : IdPair
		{
			public decimal? price { get; set; }
		}
		private static List<IdPairContractRow> SimpleData(contract_delivery delivery)
		{
			var query = new List<contract_delivery>{delivery}.AsQueryable();
			return SimpleData(query);
		}
		private static List<IdPair> SimpleData(contract_goods goods)
		{
			var query = new List<contract_goods>{goods}.AsQueryable();
			return SimpleData(query);
		}
		private static List<IdPairContractRow> SimpleData(IQueryable<contract_delivery> query, bool show_more = false, int? reset_id = null)
		{
			return query.ToList()
					.Select(m => new IdPairContractRow {
						id = m.id,
						name = m.RowText(true, true, true),
						price=m.price
					 })
					.OrderByDescending(m => m.id == reset_id) // bring "No" to top 
					.ThenBy(m => m.name)
					.Take(Global.ComboLimit(show_more)) // limit rows
					.ToList();
		}

		private static List<IdPair> SimpleData(IQueryable<contract_goods> query, bool show_more = false, int? reset_id = null)
		{
			return query.ToList()
					.Select(m => new IdPair {
						id = m.id,
						name=m.RowText(true, true, true)
					 })
					.OrderByDescending(m => m.id == reset_id) // bring "No" to top 
					.ThenBy(m => m.name)
					.Take(Global.ComboLimit(show_more)) // limit rows
					.ToList();
		}
		public virtual ActionResult ComboAjaxDataGoods(int id) {
			return Content(Global.Serialize(GoodsClient(Db.contract_goods.Find(id))));
		}

		
		public virtual ActionResult FilterList(string url_params) {
			return Redirect(Shared.ContractListUrl + url_params);
		}

		public virtual ActionResult test() {
			return View();
		}

		public class OrderedIds
		{
			private int _id1;
			private int _id2;

			public int ID1
			{
				get
				{
					return _id1;
				}
			}
			public int ID2
			{
				get
				{
					return _id2;
				}
			}

			public OrderedIds(int id1, int id2)
			{
				if (id1 < id2)
				{
					_id1 = id1;
					_id2 = id2;
				}
				else
				{
					_id1 = id2;
					_id2 = id1;
				}
			}
		}

		// Determines the sales contract if this is a buy contract
		public static contract SalesContract(EntitiesB db, contract current) 
		{
			var result = current;
			if(current.account_id == Shared.Settings.account_id_our_company) {
				var links = EntityLink.List(db, Entity.contract, current.id, Entity.contract);
				var linked_ids = links.Select(m => m.ItemId).ToList();
				var sales_set = db.contract.Where(m => linked_ids.Contains(m.id)).ToList();

				var sales = sales_set.Where(m => m.account_id != Shared.Settings.account_id_our_company);
				if(sales.Count()==1) // one sales contract only
					result = sales.First();
			}
			return result;
		}

		static string GetStaticDataString(EntitiesB db) {
			JObject data = StaticData.AsJObject();
			var clientData = Data(db, 0);
			data.Add("emptyContract", JToken.FromObject(clientData));
			data.Add("woodyRoundwoodScannersEnabled", Global.AppSetting("woody_roundwood_scanners"));
			return StaticData.ToString(data);
		}

		public virtual ActionResult RoundWoodRangePrices(int id, int? delivery_id)
		{
			var allRanges = Db.round_range.Where(m => m.round_range_system_id == id).OrderBy(m => m.sort_nr).ToList();
			var priceRanges = delivery_id != null ? Db.contract_round_range.Where(m => m.contract_delivery_id == delivery_id).ToList() : new List<contract_round_range>();

			var list = new List<object>();
			foreach(var r in allRanges) {
				var price = priceRanges.SingleOrDefault(m => m.round_range_id == r.id)?.price;
				if(price != null || !r.archived)
					list.Add(new { r.id, r.name, price });
			}
			return Content(Global.Serialize(list));
		}

		public virtual ActionResult History()
		{
			var model = new HistoryQueryModel();
			model.currencies = Db.currency.Where(m => !m.archived).ToList();
			return View(model);
		}

		public virtual JsonResult HistoryQuery(DateTime date)
		{
			decimal sumTotal = GetHistoryQueryTotal(date);
			var ourAccount = Db.account.Find(Shared.Settings.account_id_our_company);
			string currencySymbol = ourAccount?.currency?.symbol;
			var result = new { total = $"{Global.Label("Total")}: {sumTotal.Display(3)}{currencySymbol}" };
			return new JsonResponse(result).ToJson();
		}

		public decimal GetHistoryQueryTotal(DateTime date)
		{
			var firstDayOfMonth = date.AddDays(-date.Day + 1);
			var firstDayAfterMonth = date.AddDays(1);
			string query = $@"
			select
				sum(
					case when d.meters > COALESCE(dp.meters, 0)
						then (d.meters - COALESCE(dp.meters,0))
						else 0
					end
					*
					case when g.price_basis_id = 3097
						then d.price / crr.rate
						else 1000.0 / cast(g.length as float) * d.price / crr.rate
					end
				) as total_value
			from contract_delivery d
			inner join contract_goods g on d.contract_goods_id = g.id
			inner join [contract] c on g.contract_id = c.id
			inner join currency crr on c.currency_id = crr.id
			left outer join (
			  select p.contract_delivery_id, sum(p.meters) as meters, sum(p.ppp) as pieces
			  from product_scalar p
			  inner join invoice i on p.invoice_id = i.id
			  where i.sentdate < '{firstDayAfterMonth:yyyy-M-dd}'
			  group by p.contract_delivery_id
			) dp on dp.contract_delivery_id = d.id
			cross apply settings s
			where
			  c.sentdate < '{firstDayAfterMonth:yyyy-M-dd}' and
			  d.due >= '{firstDayOfMonth:yyyy-M-dd}' and
			  g.archived = 0 and
			  d.archived = 0 and
			  c.account_id <> s.account_id_our_company and
			  c.account_id not in (select id from account where account_id_parent = c.account_id)
			";
			var table = Sql.getTable(query);
			var tv = table.Rows[0]["total_value"];
			decimal total_value = Convert.ToDecimal(tv == DBNull.Value ? 0 : tv);
			return total_value;
		}

		#region T4MVC

		[GeneratedCode("T4MVC", "2.0")]
		public const string NameConst = "Contract";
		[GeneratedCode("T4MVC", "2.0")]
		public readonly string Area = "";
		[GeneratedCode("T4MVC", "2.0")]
		public readonly string Name = "Contract";

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ContractController() { }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		protected ContractController(T4MVC.Dummy d) { }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToAction(ActionResult result)
		{
			var callInfo = result.GetT4MVCResult();
			return RedirectToRoute(callInfo.RouteValueDictionary);
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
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
		protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
		{
			return RedirectToActionPermanent(taskResult.Result);
		}

		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Data() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Data, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult SearchTreatment() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SearchTreatment, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Save() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Statistics() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Statistics, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Emails() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Emails, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult StatsLink() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StatsLink, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Print() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult PrintProduction() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintProduction, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult PrintData() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Email() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Email, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult PrintShipmentReport() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintShipmentReport, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult SaveReportNotes() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveReportNotes, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult Link() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Link, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult LinkRemove() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LinkRemove, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult ComboAjaxSearch() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult ComboAjaxSearchDelivery() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchDelivery, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult ComboAjaxSearchGoods() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchGoods, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult ComboAjaxDataGoods() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxDataGoods, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult FilterList() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FilterList, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual ActionResult RoundWoodRangePrices() { return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundWoodRangePrices, null); }
		[NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public virtual JsonResult HistoryQuery() { return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.HistoryQuery, null); }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ContractController Actions { get { return MVC.Contract; } }

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionNamesClass ActionNames { get { return s_actions; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Form FormParams { get { return s_params_Form; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Data DataParams { get { return s_params_Data; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_SearchTreatment SearchTreatmentParams { get { return s_params_SearchTreatment; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Save SaveParams { get { return s_params_Save; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Statistics StatisticsParams { get { return s_params_Statistics; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Emails EmailsParams { get { return s_params_Emails; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_StatsLink StatsLinkParams { get { return s_params_StatsLink; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Print PrintParams { get { return s_params_Print; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_PrintProduction PrintProductionParams { get { return s_params_PrintProduction; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_PrintData PrintDataParams { get { return s_params_PrintData; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Email EmailParams { get { return s_params_Email; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_PrintShipmentReport PrintShipmentReportParams { get { return s_params_PrintShipmentReport; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_SaveReportNotes SaveReportNotesParams { get { return s_params_SaveReportNotes; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_Link LinkParams { get { return s_params_Link; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_LinkRemove LinkRemoveParams { get { return s_params_LinkRemove; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_ComboAjaxSearch ComboAjaxSearchParams { get { return s_params_ComboAjaxSearch; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_ComboAjaxSearchDelivery ComboAjaxSearchDeliveryParams { get { return s_params_ComboAjaxSearchDelivery; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_ComboAjaxSearchGoods ComboAjaxSearchGoodsParams { get { return s_params_ComboAjaxSearchGoods; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_ComboAjaxDataGoods ComboAjaxDataGoodsParams { get { return s_params_ComboAjaxDataGoods; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_FilterList FilterListParams { get { return s_params_FilterList; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_RoundWoodRangePrices RoundWoodRangePricesParams { get { return s_params_RoundWoodRangePrices; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ActionParamsClass_HistoryQuery HistoryQueryParams { get { return s_params_HistoryQuery; } }
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public ViewsClass Views { get { return s_views; } }

		[GeneratedCode("T4MVC", "2.0")]
		private static readonly ActionNamesClass s_actions = new ActionNamesClass();
		private static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
		private static readonly ActionParamsClass_Data s_params_Data = new ActionParamsClass_Data();
		private static readonly ActionParamsClass_SearchTreatment s_params_SearchTreatment = new ActionParamsClass_SearchTreatment();
		private static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
		private static readonly ActionParamsClass_Statistics s_params_Statistics = new ActionParamsClass_Statistics();
		private static readonly ActionParamsClass_Emails s_params_Emails = new ActionParamsClass_Emails();
		private static readonly ActionParamsClass_StatsLink s_params_StatsLink = new ActionParamsClass_StatsLink();
		private static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
		private static readonly ActionParamsClass_PrintProduction s_params_PrintProduction = new ActionParamsClass_PrintProduction();
		private static readonly ActionParamsClass_PrintData s_params_PrintData = new ActionParamsClass_PrintData();
		private static readonly ActionParamsClass_Email s_params_Email = new ActionParamsClass_Email();
		private static readonly ActionParamsClass_PrintShipmentReport s_params_PrintShipmentReport = new ActionParamsClass_PrintShipmentReport();
		private static readonly ActionParamsClass_SaveReportNotes s_params_SaveReportNotes = new ActionParamsClass_SaveReportNotes();
		private static readonly ActionParamsClass_Link s_params_Link = new ActionParamsClass_Link();
		private static readonly ActionParamsClass_LinkRemove s_params_LinkRemove = new ActionParamsClass_LinkRemove();
		private static readonly ActionParamsClass_ComboAjaxSearch s_params_ComboAjaxSearch = new ActionParamsClass_ComboAjaxSearch();
		private static readonly ActionParamsClass_ComboAjaxSearchDelivery s_params_ComboAjaxSearchDelivery = new ActionParamsClass_ComboAjaxSearchDelivery();
		private static readonly ActionParamsClass_ComboAjaxSearchGoods s_params_ComboAjaxSearchGoods = new ActionParamsClass_ComboAjaxSearchGoods();
		private static readonly ActionParamsClass_ComboAjaxDataGoods s_params_ComboAjaxDataGoods = new ActionParamsClass_ComboAjaxDataGoods();
		private static readonly ActionParamsClass_FilterList s_params_FilterList = new ActionParamsClass_FilterList();
		private static readonly ActionParamsClass_RoundWoodRangePrices s_params_RoundWoodRangePrices = new ActionParamsClass_RoundWoodRangePrices();
		private static readonly ActionParamsClass_HistoryQuery s_params_HistoryQuery = new ActionParamsClass_HistoryQuery();
		private static readonly ViewsClass s_views = new ViewsClass();

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionNamesClass
		{
			public readonly string Form = "Form";
			public readonly string Data = "Data";
			public readonly string SearchTreatment = "SearchTreatment";
			public readonly string Save = "Save";
			public readonly string Statistics = "Statistics";
			public readonly string Emails = "Emails";
			public readonly string StatsLink = "StatsLink";
			public readonly string Print = "Print";
			public readonly string PrintProduction = "PrintProduction";
			public readonly string PrintData = "PrintData";
			public readonly string Email = "Email";
			public readonly string PrintShipmentReport = "PrintShipmentReport";
			public readonly string SaveReportNotes = "SaveReportNotes";
			public readonly string Link = "Link";
			public readonly string LinkRemove = "LinkRemove";
			public readonly string ComboAjaxSearch = "ComboAjaxSearch";
			public readonly string ComboAjaxSearchDelivery = "ComboAjaxSearchDelivery";
			public readonly string ComboAjaxSearchGoods = "ComboAjaxSearchGoods";
			public readonly string ComboAjaxDataGoods = "ComboAjaxDataGoods";
			public readonly string FilterList = "FilterList";
			public readonly string test = "test";
			public readonly string RoundWoodRangePrices = "RoundWoodRangePrices";
			public readonly string History = "History";
			public readonly string HistoryQuery = "HistoryQuery";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionNameConstants
		{
			public const string Form = "Form";
			public const string Data = "Data";
			public const string SearchTreatment = "SearchTreatment";
			public const string Save = "Save";
			public const string Statistics = "Statistics";
			public const string Emails = "Emails";
			public const string StatsLink = "StatsLink";
			public const string Print = "Print";
			public const string PrintProduction = "PrintProduction";
			public const string PrintData = "PrintData";
			public const string Email = "Email";
			public const string PrintShipmentReport = "PrintShipmentReport";
			public const string SaveReportNotes = "SaveReportNotes";
			public const string Link = "Link";
			public const string LinkRemove = "LinkRemove";
			public const string ComboAjaxSearch = "ComboAjaxSearch";
			public const string ComboAjaxSearchDelivery = "ComboAjaxSearchDelivery";
			public const string ComboAjaxSearchGoods = "ComboAjaxSearchGoods";
			public const string ComboAjaxDataGoods = "ComboAjaxDataGoods";
			public const string FilterList = "FilterList";
			public const string test = "test";
			public const string RoundWoodRangePrices = "RoundWoodRangePrices";
			public const string History = "History";
			public const string HistoryQuery = "HistoryQuery";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Form
		{
			public readonly string id = "id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Data
		{
			public readonly string id = "id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_SearchTreatment
		{
			public readonly string treatment_paint_id = "treatment_paint_id";
			public readonly string treatment_impregnation_id = "treatment_impregnation_id";
			public readonly string treatment_shape_id = "treatment_shape_id";
			public readonly string kd_percent = "kd_percent";
			public readonly string other = "other";
			public readonly string ht5630 = "ht5630";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Save
		{
			public readonly string data = "data";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Statistics
		{
			public readonly string id = "id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Emails
		{
			public readonly string id = "id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_StatsLink
		{
			public readonly string id = "id";
			public readonly string type = "type";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Print
		{
			public readonly string id = "id";
			public readonly string account_id = "account_id";
			public readonly string format = "format";
			public readonly string production = "production";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_PrintProduction
		{
			public readonly string id = "id";
			public readonly string account_id = "account_id";
			public readonly string format = "format";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_PrintData
		{
			public readonly string id = "id";
			public readonly string account_id = "account_id";
			public readonly string production = "production";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Email
		{
			public readonly string id = "id";
			public readonly string account_id = "account_id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_PrintShipmentReport
		{
			public readonly string id = "id";
			public readonly string sizes = "sizes";
			public readonly string contract_id = "contract_id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_SaveReportNotes
		{
			public readonly string id = "id";
			public readonly string value = "value";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_Link
		{
			public readonly string id = "id";
			public readonly string number = "number";
			public readonly string reason = "reason";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_LinkRemove
		{
			public readonly string id = "id";
			public readonly string linked_id = "linked_id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_ComboAjaxSearch
		{
			public readonly string account_id = "account_id";
			public readonly string original_id = "original_id";
			public readonly string purchase = "purchase";
			public readonly string account_id_destination = "account_id_destination";
			public readonly string show_more = "show_more";
			public readonly string reset_id = "reset_id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_ComboAjaxSearchDelivery
		{
			public readonly string account_id = "account_id";
			public readonly string account_id_our = "account_id_our";
			public readonly string article_id = "article_id";
			public readonly string original_id = "original_id";
			public readonly string purchase = "purchase";
			public readonly string destination_id = "destination_id";
			public readonly string show_more = "show_more";
			public readonly string reset_id = "reset_id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_ComboAjaxSearchGoods
		{
			public readonly string account_id = "account_id";
			public readonly string account_id_our = "account_id_our";
			public readonly string article_id = "article_id";
			public readonly string original_id = "original_id";
			public readonly string purchase = "purchase";
			public readonly string destination_id = "destination_id";
			public readonly string show_more = "show_more";
			public readonly string reset_id = "reset_id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_ComboAjaxDataGoods
		{
			public readonly string id = "id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_FilterList
		{
			public readonly string url_params = "url_params";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_RoundWoodRangePrices
		{
			public readonly string id = "id";
			public readonly string delivery_id = "delivery_id";
		}
		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ActionParamsClass_HistoryQuery
		{
			public readonly string date = "date";
		}

		[GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
		public class ViewsClass
		{
			private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
			public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
			public class _ViewNamesClass
			{
				public readonly string Delivery_component = "Delivery.component";
				public readonly string Delivery_template = "Delivery.template";
				public readonly string Expenses_component = "Expenses.component";
				public readonly string Expenses_template = "Expenses.template";
				public readonly string Form = "Form";
				public readonly string Form_template = "Form.template";
				public readonly string History = "History";
				public readonly string Row_component = "Row.component";
				public readonly string Row_template = "Row.template";
				public readonly string test = "test";
			}
			public readonly string Delivery_component = "~/Views/Contract/Delivery.component.cshtml";
			public readonly string Delivery_template = "~/Views/Contract/Delivery.template.cshtml";
			public readonly string Expenses_component = "~/Views/Contract/Expenses.component.cshtml";
			public readonly string Expenses_template = "~/Views/Contract/Expenses.template.cshtml";
			public readonly string Form = "~/Views/Contract/Form.cshtml";
			public readonly string Form_template = "~/Views/Contract/Form.template.cshtml";
			public readonly string History = "~/Views/Contract/History.cshtml";
			public readonly string Row_component = "~/Views/Contract/Row.component.cshtml";
			public readonly string Row_template = "~/Views/Contract/Row.template.cshtml";
			public readonly string test = "~/Views/Contract/test.cshtml";
		}

		#endregion
	}
}
