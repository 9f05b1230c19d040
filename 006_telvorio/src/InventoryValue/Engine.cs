/*
 * Computes the inventory value of each accounting period and writes it back to the database. Each
 * article type, whether timber, roundwood or generic goods, is valued by moving average: the
 * previous closure's quantity and price are combined with the value of priced loads in the period.
 * The result goes into period_closure_article rows and into load_move rows whose cost is
 * auto-calculated. One Dictionary<int, NewPCA>, keyed by main article id, is passed from
 * LastArticleValues through AddCurrentValues, CheckNegativeQuantities and
 * CalculateNewValuesWithPurchases to the writers, and each step reads fields the step before it
 * filled. For timber, CalculatePrices also spreads values through processing works to price packs.
 * Closing the requested period saves a snapshot of its loads, packs and pieces under a new
 * period_closure_action.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;

namespace telvorio.InventoryValue
{
	/// <summary>
	/// Static-only engine. Every method works on the EntitiesB context passed in, or on a separate
	/// bulker context, and Calculate persists the results per period with Global.EFSave.
	/// </summary>
	public class Engine
	{
		#region Beginning

		/// <summary>
		/// Reads the previous closure's rows with positive quantity for articles of the type, or
		/// whose article2 has the type, and keys them by article_id. Rows with zero or negative
		/// quantity are dropped, so those articles start from nothing. A second row for the same
		/// article_id would make Add throw.
		/// </summary>
		private static Dictionary<int, NewPCA> LastArticleValues(EntitiesB db, int last_period_id, telvorio.Enums.ArticleType article_type)
		{
			int type_id = (int)article_type;

			List<period_closure_article> last_article_values = db.period_closure_article
				.AsNoTracking()
				.Include(m => m.article.article2)
				.Where(m =>
					(m.article.type_id == type_id || m.article.article2.type_id == type_id) && m.period_closure_id == last_period_id
					&& m.quantity > 0)
				.ToList();

			Dictionary<int,NewPCA> new_dict = new Dictionary<int, NewPCA>();
			foreach(period_closure_article pca in last_article_values)
			{
				// PCA is the untracked previous row, reused as a working copy whose quantity and
				// price get overwritten later, while LastPrice and LastQuantity keep the opening
				// values.
				NewPCA npca = new NewPCA
				{
					PCA = pca,
					LastPrice = pca.price,
					LastQuantity = pca.quantity,
					IsTimber = pca.article.IsTimber
				};

				new_dict.Add(pca.article_id, npca);
			}
			return new_dict;
		}

		/// <summary>
		/// Groups every load under its article's main_id, so variants of one main article share one
		/// entry. Loads carrying their own cost feed the purchase pool, and every load moves the
		/// running quantity.
		/// </summary>
		private static void AddCurrentValues(Dictionary<int, NewPCA> new_dict, List<load_move> loads)
		{
			// Add purchases and production/sales to new_dict
			foreach(load_move load in loads)
			{
				// The second argument is a fresh zero-quantity entry for main_id, used for
				// articles that had no opening row in the last closure.
				NewPCA npca = new_dict.Extract(load.article.main_id, new NewPCA {
					PCA = new period_closure_article {
						article_id = load.article.main_id,
						article = load.article
					},
					IsTimber = load.article.IsTimber
				});

				// Auto-calculated loads take no part in the average; WriteLoadPrice gives them a
				// price afterwards. Example: 10 units at 5 add 10 to AddedQuantity and 50 to
				// AddedValue.
				if(!load.AutoCalculatedCost)
				{
					// A purchase-waybill load with positive quantity must carry a price, or the
					// whole calculation stops with the article and waybill number.
					if(load.purchase_waybill!=null&&!load.price.HasValue&&load.quantity>0)
						throw new Exception("Article ["+load.article.name_fixed+"] on purchase waybill No "+load.purchase_waybill.number_full+" has no price set.");
					npca.AddedQuantity += load.quantity;
					npca.AddedValue += load.quantity * load.price.Coalesce();
				}

				// PCA.quantity starts at the opening quantity, so after all loads it holds the
				// closing quantity.
				if(load.ToStock)
					npca.PCA.quantity += load.quantity;
				else
					npca.PCA.quantity -= load.quantity;
			}
		}

		/// <summary>
		/// Reports only the first article found below zero. It returns a warning label when
		/// negatives are tolerated, throws otherwise, and returns an empty string when none is
		/// negative.
		/// </summary>
		private static string CheckNegativeQuantities(Dictionary<int, NewPCA> new_dict, bool ignoreNegativeArticles)
		{
			// Check for negative qunatities
			var negative = new_dict.Values.Where(m => m.PCA.quantity < 0).FirstOrDefault();
			if(negative != null)
			{
				if(ignoreNegativeArticles)
				{
					return Global.Label(string.Format("Warning: Article {0} is negative", negative.PCA.article.name_fixed));
				}
				else
				{
					throw new Exception("Article [" + negative.PCA.article.name_fixed + "] quantity is negative, please check movements");
				}
			}
			return "";
		}

		/// <summary>
		/// Weighted average of opening stock and additions. Example: opening 100 at 2 (value 200)
		/// plus 50 added worth 150 gives 150 at 350/150 = 2.333… Outgoing loads do not change the
		/// price. When AfterPurchasesQuantity is not positive, the price and volume stay as they
		/// were.
		/// </summary>
		private static void CalculateNewValuesWithPurchases(Dictionary<int, NewPCA> new_dict)
		{
			// Calculate new price base on purchase and last quantity and price

			foreach(NewPCA npca in new_dict.Values)
			{
				npca.AfterPurchasesQuantity = npca.LastQuantity + npca.AddedQuantity;
				if(npca.AfterPurchasesQuantity > 0)
				{
					npca.AfterPurchasesValue = npca.LastQuantity * npca.LastPrice + npca.AddedValue;
					npca.PCA.price = npca.AfterPurchasesValue / npca.AfterPurchasesQuantity;

					if(npca.IsTimber)
					{
						// Volume is derived from the article's height, width, profile formula and
						// quantity. CalculatePrices uses it for quantity-conversion works.
						npca.AfterPurchasesVolume = QuabeRio.AppData.Common.CalculateVolume(npca.PCA.article.height_fixed.Value, npca.PCA.article.width_fixed.Value, npca.AfterPurchasesQuantity, npca.PCA.article.profile_formula_id_fixed).Value;
					}
				}
			}
		}

		#endregion
		#region Loop

		/// <summary>
		/// Walks periods from the active one (id 0) forward. It stops after the requested period,
		/// or runs on through later periods when calculateFuturePeriods is set; when closing, it
		/// stops right after the requested period's snapshot.
		/// </summary>
		public static string Calculate(EntitiesB db, int period_id, bool close, bool calculateFuturePeriods = false)
		{
			var current = Period.ActivePeriod(db, 0);
			var exit = Period.ActivePeriod(db, period_id);

			var logs = new List<string>();

			// Closing needs the previous period to be closed and the requested one to be still
			// open.
			if(close && exit.LastPeriod != null && exit.LastPeriod.ClosedDate == null)
			{
				throw new Exception("Woodpecker: Previous periods need to be closed before inventory cost calculation can start");
			}

			if(close && exit.CurrentPeriod.ClosedDate.HasValue)
			{
				throw new WoodpeckerBusinessException("Period is already closed, can't close it again.");
			}

			while(current != null && (calculateFuturePeriods || current.Start <= exit.Start))
			{
				// Negative quantities only become warnings when not closing and the period has not
				// yet ended.
				var ignoreNegativeArticles = !close && current.End >= Global.NowLocal;

				// Both checks read the same setting, so CalculateTimber runs once per period,
				// either before or after roundwood.
				if(Global.AppSetting("temp_period_closure_calculate_timber_first"))
				{
					logs.Add(CalculateTimber(db, current, ignoreNegativeArticles));
				}

				if(Shared.Rounded)
					logs.Add(CalculateRoundwood(db, current, ignoreNegativeArticles));

				if(!Global.AppSetting("temp_period_closure_calculate_timber_first"))
				{
					logs.Add(CalculateTimber(db, current, ignoreNegativeArticles));
				}

				if(Shared.Articles)
					logs.Add(CalculateGenericGoods(db, current, ignoreNegativeArticles));

				// Open specs throw when closing; otherwise their message is just logged.
				logs.Add(CheckOpenSpecs(db, current, close));

				// Saved per period because LastArticleValues reads the next period's opening rows
				// with an untracked query, which goes to the database and would miss unsaved
				// changes.
				Global.EFSave(db);

				if(close && current.CurrentPeriod?.id == period_id)
				{
					// Start and End both equal the period end, so ProductsQ selects the packs in
					// stock at that moment, while loads are read for the full period.
					CreateSnapshot(db, new Period
					{
						Start = current.End,
						End = current.End,
						CurrentPeriod = current.CurrentPeriod
					}, current);
					Global.EFSave(db);

					break;
				}

				current = current.Next(db);
			}

			// Empty log entries are dropped before joining.
			return String.Join("\n", logs.Where(m => m != ""));
		}
		/// <summary>
		/// Load() runs the queries only to bring the entities into the context. Without a
		/// CurrentPeriod only the articles are loaded.
		/// </summary>
		private static void LoadArticles(EntitiesB db, Period period, telvorio.Enums.ArticleType atype)
		{
			// The articles of the type, with their main article, and the period's closure rows are
			// brought into the context once, so loads and closure rows find them there.
			var type_id = (int)atype;
			db.article.Include(m => m.article2).Where(m => m.type_id == type_id || m.article2.type_id == type_id).Load();
			if(period.CurrentPeriod != null)
				db.period_closure_article.Where(m => m.period_closure_id == period.CurrentPeriod.id && (m.article.type_id == type_id || m.article.article2.type_id == type_id)).Load();
		}
		

		/// <summary>
		/// Runs the shared average steps, then the pack checks and the optional pack pricing. Order
		/// matters: CalculatePrices sets m3Price on new_dict entries, which
		/// WritePeriodClosurePrices then turns into article prices.
		/// </summary>
		public static string CalculateTimber(EntitiesB db, Period period, bool ignoreNegativeArticles)
		{
			Dictionary<int, NewPCA> new_dict = LastArticleValues(db, period.LastID, telvorio.Enums.ArticleType.Timber_5100);
			List<load_move> loads = ReadLoads(db, period, telvorio.Enums.ArticleType.Timber_5100);
			AddCurrentValues(new_dict, loads);
			var logs = CheckNegativeQuantities(new_dict, ignoreNegativeArticles);

			#region Wood Valuing - Generate the data

			CalculateNewValuesWithPurchases(new_dict);

			// Products are read untracked; WritePackPrices writes the changed prices through its
			// own context.
			var products = ProductsQ(db, period, false).ToList();
			CheckPackEnds(products);
			CheckWorkEnds(db, period);
			CheckMisplacedPacks(products);
			CalcResult result = null;
			// Calculate pack prices
			if(Global.AppSetting("woody_processing_work_price_autocalc_switch"))
			{
				result = CalculatePrices(products,
					new_dict,
					period.Start,
					period.End,
					0);
				WritePackPrices(result);
			}
			// Runs even when auto-pricing is off, so every pack in the period must already carry
			// base_price and price.
			CheckPackPrices(products);

			#endregion

			WritePeriodClosurePrices(db, new_dict.Values, period, Enums.ArticleType.Timber_5100);

			// Auto-calculated loads first get the article average; WriteLoadPriceTimber then
			// overwrites those made in volume-based works.
			WriteLoadPrice(new_dict, loads);
			if(result != null)
				WriteLoadPriceTimber(loads, result);

			return logs;
		}

		/// <summary>
		/// Same average pipeline as timber, with RoundwoodValue steps for per-range values placed
		/// after the matching generic step.
		/// </summary>
		public static string CalculateRoundwood(EntitiesB db, Period period, bool ignoreNegativeArticles)
		{
			Dictionary<int,NewPCA> new_dict = LastArticleValues(db, period.LastID, telvorio.Enums.ArticleType.Roundwood_5101);
			if(Shared.RoundwoodByRanges)
				RoundwoodValue.AddLastRangeValues(db, new_dict, period.LastID);
			List<load_move> loads = ReadLoads(db, period, telvorio.Enums.ArticleType.Roundwood_5101);

			// Loads with a waybill stay out of quantity and value, but the full load list is still
			// priced at the end.
			var loads2 = loads.Where(m => !m.waybill_id.HasValue).ToList();

			AddCurrentValues(new_dict, loads2);
			var logs = CheckNegativeQuantities(new_dict, ignoreNegativeArticles);
			RoundwoodValue.AddCurrentValues(new_dict, loads2);

			CalculateNewValuesWithPurchases(new_dict);
			// Run both (only timber at time)
			logs += logs == "" ? "" : "\n";
			logs += RoundwoodValue.CalculateNewValuesWithPurchases(new_dict, ignoreNegativeArticles);

			WritePeriodClosurePrices(db, new_dict.Values, period, telvorio.Enums.ArticleType.Roundwood_5101);
			RoundwoodValue.WriteClosurePrices(period, new_dict);

			// With ranges, load prices come from the range values; otherwise from the article
			// average.
			if(Shared.RoundwoodByRanges)
			{
				RoundwoodValue.WriteRangePrice(new_dict, loads);
				RoundwoodValue.CacheRangeValues(db, new_dict);
			}
			else
				WriteLoadPrice(new_dict, loads);

			return logs;
		}

		/// <summary>
		/// Generic goods use only the average pipeline, with no pack pricing, and waybill loads are
		/// excluded from the balance as for roundwood.
		/// </summary>
		public static string CalculateGenericGoods(EntitiesB db, Period period, bool ignoreNegativeArticles)
		{
			Dictionary<int, NewPCA> new_dict = LastArticleValues(db, period.LastID, telvorio.Enums.ArticleType.Article_5102);
			List<load_move> loads = ReadLoads(db, period, telvorio.Enums.ArticleType.Article_5102);

			var loads2 = loads.Where(m => !m.waybill_id.HasValue).ToList();

			AddCurrentValues(new_dict, loads2);
			var logs = CheckNegativeQuantities(new_dict, ignoreNegativeArticles);

			#region  generate the data

			CalculateNewValuesWithPurchases(new_dict);

			#endregion
			WritePeriodClosurePrices(db, new_dict.Values, period, Enums.ArticleType.Article_5102);

			WriteLoadPrice(new_dict, loads);

			return logs;
		}

		#endregion

		#region End

		/// <summary>
		/// Records the closed state. Every load of the full period becomes a signed
		/// period_closure_load row, and every pack with pieces in stock at period.End becomes a
		/// period_closure_product with its pieces. Counts, volume and value accumulate on the
		/// action.
		/// </summary>
		private static void CreateSnapshot(EntitiesB db, Period period, Period fullPeriod)
		{
			var bulker = new EntitiesBulker(250, false);

			var loads = ReadLoads(bulker.Db, fullPeriod, Enums.ArticleType.Timber_5100);
			var products = ProductsQ(bulker.Db, period, false).ToList();
			// load_value is the article_balance total at the period end, read through the main
			// context.
			var balanceTotal = GetArticleBalanceTotal(db, period.End);
			var action = new period_closure_action // Sub closing block inside period_closure 
			{
				closed_user_id = Access.ID, // Person 
				period_closure_id = period.CurrentPeriod.id, // Period closure id 
				closed_timestamp = Global.NowLocal, // Trigger 
				load_count = 0, // start 
				load_value = balanceTotal, // Set from select sum from article_balance 
				product_count = 0, // start 
				product_volume = 0, // start 
				product_value = 0
			};
			bulker.Db.period_closure_action.Add(action);

			foreach(var load in loads)
			{
				var docId = LoadDocTypeID(load);
				// Sales and processing are stored with negative quantity. A delivery gets a second
				// row with −1, so its two rows net to zero quantity.
				int loadQuantityMultiplierByDirection = docId == Enums.GoodsRecordType.Sale || docId == Enums.GoodsRecordType.Processing ? -1 : 1;
				CreatePeriodClosureLoad(bulker, action, load, loadQuantityMultiplierByDirection, docId);

				if(docId == Enums.GoodsRecordType.Delivery)
				{
					CreatePeriodClosureLoad(bulker, action, load, -1, docId);
				}
			}

			foreach(var product in products)
			{
				// Packs without pieces are neither stored nor counted.
				if(product.product_piece.Count == 0)
					continue;

				action.product_count++;

				// Price is recomputed per pack, adding treatment and freight booked before the
				// period end.
				var adjustedPrice = AdjustedPrice(db, period, product);

				bulker.Db.period_closure_product.Add(new period_closure_product // Sub BLock inside action
				{
					period_closure_action_id = action.id, // Parent
					product_id = product.id, // Source
					number = product.number, // Copy
					width = product.width, //Copy
					height = product.height, // Copy
					length = product.length, // Copy 
					base_price = product.base_price, // Copy 
					price = adjustedPrice, // Copy aktuell
					species_id = product.species_id, //Copy 
					treatment_id = product.treatment_id, // Copy 
					profile_id = product.profile_id // Copy 
				});

				foreach(var piece in product.product_piece)
				{
					UpdateActionStatistics(action, piece, adjustedPrice);

					bulker.Db.period_closure_product_piece.Add(new period_closure_product_piece // Sub block inside action - on the same level as product_piece - cause the logics is that: packs are made out of product_pieces
					{
						period_closure_action_id = action.id, // Parent
						product_piece_id = piece.id,
						product_id = piece.product_id,
						pieces = piece.pieces, // copy 
						volume = piece.volume_purchase, // Copy
						length = piece.length // Copy 
					});
				}

			}
			Global.EFSave(bulker.Db);

		}
		/// <summary>
		/// Copies one load into a closure row with its quantity multiplied by the direction sign.
		/// Document number, date and type come from the Load* helpers.
		/// </summary>
		private static void CreatePeriodClosureLoad(EntitiesBulker entitiesBulker, period_closure_action action, load_move load, int loadQuantityMultiplierByDirection, Enums.GoodsRecordType loadDocType )
		{
			UpdateActionStatistics(action, load, loadQuantityMultiplierByDirection);

			entitiesBulker.Db.period_closure_load.Add(new period_closure_load // Sub block inside action
			{
				period_closure_action_id = action.id, // Parent
				load_move_id = load.id, // Source
				article_id = load.article_id, // Copy
				quantity = load.quantity * loadQuantityMultiplierByDirection, // Copy (Calculate this baesd on load_move if processing take out) - directionmultiplier 
				price = load.price, //Copy

				processing_step_id_made= load.processing_step_id_made, // Copy
				processing_step_id_used = load.processing_step_id_used, // Copy
				purchase_waybill_id = load.purchase_waybill_id, // Copy 
				waybill_id = load.waybill_id, // Copy 
				invoice_id = load.invoice_id, // Copy 

				doc_number = LoadDocNumber(load), // Copy, Waybill Number, Purchase waybill number or Refining number
				doc_date = LoadDocDate(load), // Copy, Send or purchase date of waybill, Refining done date
				doc_type_id = (int)loadDocType
			});
		}

		/// <summary>
		/// Counts each closure load row, so a delivery counts twice.
		/// </summary>
		private static void UpdateActionStatistics(period_closure_action action, load_move load, int loadQuantityMultiplierByDirection)
		{
			action.load_count++;
		}

		/// <summary>
		/// Adds base price, previous treatment, production, the treatments whose work used stock
		/// before the period end, and freight from waybills sent before the end. base_price must be
		/// set, since .Value throws on null.
		/// </summary>
		private static decimal AdjustedPrice(EntitiesB db, Period period, product product)
		{
			var treatmentPrice = (from m in db.processing_treatment.Include(m => m.processing_work)
								  where
									  m.product_id == product.id
									  && m.price != null
									  && m.processing_work.stock_use < period.End
								  select m.price).Sum().GetValueOrDefault();

			// Per waybill row: (transport + freight + other) divided by waybill volume, plus row
			// cost and waybill treatment price. Example: 100 + 50 + 0 over volume 10 gives 15,
			// plus cost. Without a volume only cost and treatment count.
			var freightPrice = (from m in db.waybill_row.Include(m => m.waybill)
								where
									 m.product_id == product.id
									 && m.waybill.sentdate < period.End
								select (m.waybill.volume.HasValue ? ((m.waybill.transport_price ?? 0) + (m.waybill.freight_price ?? 0) + (m.waybill.other_price ?? 0)) / m.waybill.volume : 0) + (m.cost ?? 0) + (m.waybill.treatment_price ?? 0)).Sum().GetValueOrDefault();

			return product.base_price.Value + product.price_previous_tr_c.Coalesce() + product.price_production.Coalesce() + treatmentPrice + freightPrice;
		}

		/// <summary>
		/// Adds the piece's purchase volume, and that volume times the adjusted pack price, to the
		/// action totals.
		/// </summary>
		private static void UpdateActionStatistics(period_closure_action action, product_piece productPiece, decimal productPrice)
		{
			action.product_volume += productPiece.volume_purchase;
			action.product_value += productPiece.volume_purchase * productPrice;
		}

		/// <summary>
		/// Writes the date into the first temporary_query_values row and saves it before summing
		/// article_balance. It then writes the fixed default back and saves again. First throws if
		/// that table is empty.
		/// </summary>
		private static decimal GetArticleBalanceTotal(EntitiesB db, DateTime date)
		{
			db.temporary_query_values.First().article_balance_date = date;
			Global.EFSave(db);

			decimal result = db.article_balance.Sum(m => m.total).Coalesce();

			// Reset date
			db.temporary_query_values.First().article_balance_date = new DateTime(2050, 12, 31);
			Global.EFSave(db);

			return result;
		}

		/// <summary>
		/// The first document number found wins, in this order: work made, work used, the step's
		/// work, invoice, purchase waybill, waybill. The result is null when the load has none.
		/// </summary>
		private static string LoadDocNumber(load_move load)
		{
			return
				load.WorkMade?.number_full 
				?? load.WorkUsed?.number_full
				?? load.processing_step?.processing_work?.number_full
				?? load.invoice?.number_full
				?? load.purchase_waybill?.number_full
				?? load.waybill?.number_full;
		}

		/// <summary>
		/// Same order as LoadDocNumber, falling back to the current local time.
		/// </summary>
		private static DateTime LoadDocDate(load_move load)
		{
			return load.WorkMade?.start_time
				?? load.WorkUsed?.start_time
				?? load.processing_step?.processing_work?.start_time 
				?? load.invoice?.sentdate 
				?? load.purchase_waybill?.sentdate 
				?? load.waybill?.sentdate??Global.NowLocal;
		}

		/// <summary>
		/// Checked in order, so a load with both an invoice and a waybill counts as Sale. Made or
		/// used loads count as Sorting when the bench sorts. A load with none of these references
		/// throws.
		/// </summary>
		private static Enums.GoodsRecordType LoadDocTypeID(load_move load)
		{
			if(load.invoice_id.HasValue)
				return Enums.GoodsRecordType.Sale;
			else if(load.waybill_id.HasValue)
				return Enums.GoodsRecordType.Delivery;
			else if(load.purchase_waybill_id.HasValue)
				return Enums.GoodsRecordType.Purchase;
			else if(load.processing_step_id_made.HasValue)
			{
				if(load.WorkMade.processing_bench.function_sorting)
					return Enums.GoodsRecordType.Sorting;
				else
					return Enums.GoodsRecordType.Production;
			}
			else if(load.processing_step_id_used.HasValue) // Processing
			{
				if(load.processing_step.processing_work.processing_bench.function_sorting)
					return Enums.GoodsRecordType.Sorting;
				else
					return Enums.GoodsRecordType.Processing;
			}
			else
				throw new WoodpeckerBusinessException($"Couldn't find GoodsRecordType for load_move: {load.id}");
		}

		#endregion

		#region Save

		/// <summary>
		/// Only auto-calculated loads get the closing average price of their main article; the
		/// indexer throws when that key is absent.
		/// </summary>
		private static void WriteLoadPrice(Dictionary<int,NewPCA> new_dict, List<load_move> loads)
		{
			foreach(var x in loads)
			{
				if(x.AutoCalculatedCost)
				{
					NewPCA npca = new_dict[x.article.main_id];
					x.price = npca.PCA.price;
				}
			}
		}

		/// <summary>
		/// Quantity-conversion works are keyed by the negative main article id. Example: wood value
		/// 600 over 400 meters used gives 1.5. Loads of works with zero meters keep their price.
		/// </summary>
		private static void WriteLoadPriceTimber(List<load_move> loads, CalcResult result)
		{
			foreach(var load in loads)
			{
				if(load.MadeInWork && load.WorkMade.processing_bench.volume_based_stock)
				{
					if(result.Works.TryGetValue(-load.article.main_id, out Work work))
					{
						if(work.MetersUsed > 0)
						{
							load.price = work.CurrentValueWood / work.MetersUsed;
						}
					}
				}
			}
		}

		/// <summary>
		/// Attaches stub products holding only the id and new prices, and marks just price,
		/// base_price and base_price_orig as modified, so only those columns are updated. Packs
		/// with non-positive ID are skipped.
		/// </summary>
		private static void WritePackPrices(CalcResult result)
		{
			var bulker = new EntitiesBulker(result.Packs.Count, true);

			foreach(var r in result.Packs)
			{
				if(r.ID > 0)
				{
					if(r.Changed)
					{
						var p = new product { id = r.ID };
						SetPrices(p, r);
						bulker.Db.product.Attach(p);
						var dbEntry = bulker.Db.Entry(p);
						dbEntry.Property(e => e.price).IsModified = true;
						dbEntry.Property(e => e.base_price).IsModified = true;
						dbEntry.Property(e => e.base_price_orig).IsModified = true;
					}
					bulker.Save(r.Changed);
				}
			}
		}

		/// <summary>
		/// This is just for testing purposes.
		/// </summary>
		/// <param name="result"></param>
		public static void WritePackPricesNoBulker(CalcResult result)
		{
			// Sets prices on the in-memory product objects; nothing is saved.
			foreach(var r in result.Packs)
				if(r.Changed)
					SetPrices(r.Original, r);
		}

		/// <summary>
		/// Future periods have no closure to write. Timber articles with an m3Price get a price
		/// from it. Then stored closure rows are matched against the new values: unmatched new
		/// items create rows, unmatched stored rows are removed, matched rows are updated.
		/// </summary>
		private static void WritePeriodClosurePrices(EntitiesB db, IEnumerable<NewPCA> new_list, Period period, Enums.ArticleType article_type)
		{
			if(period.CurrentPeriod == null) // Happens on future periods
				return;

			// First we set the price of the articles that have hight and width, to be the same as those of the base article
			foreach(var nart in new_list)
			{
				if(nart.m3Price.HasValue)
				{
					// Example: m3Price 300 for a 50 × 100 article gives 300 × 5000 / 1,000,000 =
					// 1.5.
					nart.PCA.price = nart.m3Price.Value * nart.PCA.article.height_fixed.Value * nart.PCA.article.width_fixed.Value / (decimal)1000000.0;
				}
			}

			var type_id = (int)article_type;
			var pcl = db.period_closure_article.Where(m => m.period_closure_id == period.CurrentPeriod.id && (m.article.type_id == type_id || m.article.article2.type_id == type_id)).ToList().Select(m => new NewPCA { PCA = m }).ToList();

			pcl.TwinLoop<NewPCA, NewPCA>(new_list.ToList(), (citem, nitem) => {
				var current = citem?.PCA;
				// A new row is linked to the period through its navigation property.
				if(current == null)
				{
					current = new period_closure_article();
					current.period_closure = period.CurrentPeriod;
					current.article_id = nitem.PCA.article_id;
				}

				if(nitem == null)
				{
					db.period_closure_article.Remove(citem.PCA);
				}
				else
				{
					current.quantity = nitem.PCA.quantity;
					// Quantity is always written, but price only changes beyond 5E-7 and is
					// rounded to six places, so recomputing an unchanged value does not rewrite
					// it.
					if(Math.Abs(current.price - nitem.PCA.price) > (decimal)5E-7 )
						current.price = Base.Round6(nitem.PCA.price);

					if(current.id == 0)
						db.period_closure_article.Add(current);
				}
			});
		}

		/// <summary>
		/// Throws listing every pack number: first packs without base_price, then those with
		/// base_price but no price.
		/// </summary>
		static private void CheckPackPrices(List<product> products)
		{
			// Check if any null
			var noBasePrice = products.Where(m => m.base_price == null).ToList();
			if(noBasePrice.Count > 0)
			{
				var packNumbers = string.Join(", ", noBasePrice.Select(m => m.number));
				throw new WoodpeckerBusinessException("Some packs don't have Base Price. (" + packNumbers + ")");
			}

			var noPrice = products.Where(m => m.base_price != null && m.price == null).ToList();
			if(noPrice.Count > 0)
			{
				var packNumbers = string.Join(", ", noPrice.Select(m => m.number));
				throw new WoodpeckerBusinessException("Some packs have Base Price but are missing Price. (" + packNumbers + ")");
			}
		}

		/// <summary>
		/// Dates are compared without time, so creating and using a pack on the same day passes.
		/// </summary>
		private static void CheckPackEnds(List<product> products)
		{
			var conflict = products.Where(m => m.Dusk != null && m.Dawn.DateOnly() > ((DateTime?)m.Dusk).DateOnly() ).ToList();
			if(conflict.Count > 0)
			{
				var packNumbers = string.Join(", ", conflict.Select(m => m.number));
				throw new Exception("Some packs have conflicting created/used date: " + packNumbers);
			}
		}

		/// <summary>
		/// Only when valuing by work date: works without keep_pack whose stock was made strictly
		/// inside the period but used after its end block the calculation.
		/// </summary>
		private static void CheckWorkEnds(EntitiesB db, Period period)
		{
			if(Shared.Settings.inventory_value_by_work_date)
			{
				var conflict = (from m in db.processing_work
								where
									!m.keep_pack
									&& m.stock_make > period.Start && m.stock_make < period.End
									&& (m.stock_use > period.End)
								select m).ToList();
				if(conflict.Count > 0)
				{
					var workNumbers = string.Join(", ", conflict.Select(m => m.number));
					throw new WoodpeckerBusinessException("Some works have end/use dates after the period end date. (" + workNumbers + ")");
				}
			}
		}

		/// <summary>
		/// The setting can skip this check.
		/// </summary>
		private static void CheckMisplacedPacks(List<product> products)
		{
			if(!Global.AppSetting("temp_period_closure_skip_misplaced"))
			{
				var conflict = products.Where(m => m.misplaced_c).ToList();
				if(conflict.Count > 0)
				{
					var packNumbers = string.Join(", ", conflict.Select(m => m.number));
					throw new WoodpeckerBusinessException("Some packs are misplaced: " + packNumbers);
				}
			}
		}

		/// <summary>
		/// Finds unarchived invoices sent or spec-dated within the period (bounds inclusive) that
		/// have no rows or were finished after being generated.
		/// </summary>
		private static string CheckOpenSpecs(EntitiesB db, Period period, bool close)
		{
			var conflict = (from m in db.invoice
							where !m.archived
									&& (period.Start <= m.sentdate &&  m.sentdate <= period.End 
										|| (m.spec_date.HasValue && period.Start <= m.spec_date && m.spec_date <= period.End))
									&& (m.invoice_row.Count == 0
										|| (m.finished.HasValue && m.finished > m.generated))
							select m).ToList();
			if(conflict.Count > 0)
			{
				var workNumbers = string.Join(", ", conflict.Select(m => m.number));
				var message = Global.Label("Some specs do not have an invoice") + ". (" + workNumbers + ")";
				if(close)
					throw new WoodpeckerBusinessException(message);
				else
					return message;
			}
			else
				return "";
		}

		/// <summary>
		/// Example: wood 200, previous treatment 20, own 30 gives price 250 in both modes. With the
		/// setting on, base_price is 200 and the treatment is kept apart; with it off, base_price
		/// is 220 and the treatment is cleared. A wood price of 0 makes base_price null, and so
		/// price as well.
		/// </summary>
		public static void SetPrices(product p, Pack pack)
		{
			if(Global.AppSetting("woody_processing_work_price_autocalc_previous_treatment"))
			{
				p.base_price = pack.PriceWood == 0 ? (decimal?)null : pack.PriceWood;
				p.price_previous_tr_c = pack.PriceTreatmentPrevious;
			}
			else
			{
				p.base_price = (pack.PriceWood == 0 ? (decimal?)null : pack.PriceWood) + pack.PriceTreatmentPrevious;
				p.price_previous_tr_c = null;
			}
			p.base_price_orig = p.base_price;
			p.price = (p.base_price + p.price_previous_tr_c.Coalesce()) + pack.PriceTreatmentOwn;
		}

		#endregion
		#region Helpers

		/// <summary>
		/// Builds one Pack per product and one Work per processing work, then repeats the price
		/// spread up to 200 passes until no made pack moves by more than 0.00005. A single_work_id
		/// of 0 means all works.
		/// </summary>
		public static CalcResult CalculatePrices(List<product> products, Dictionary<int, NewPCA> new_dict, DateTime start, DateTime? end, int single_work_id)
		{
			var works = new Dictionary<int, Work>();
			var packs = new List<Pack>();
			foreach(var product in products)
			{
				Pack p = new Pack {
					ID = product.id,
					// ExistingPacksMade - Fixed determines whether a pack is Existing and should not be modified (sold or purchased). 
					// woody_processing_work_price_autocalc_switch is mandatory for this to happen
					Fixed = product.Dawn < start || !(product.purchase_waybill_id == null && product.price_autocalc) || product.processing_work_id_in == single_work_id,
					Making = product.Dawn >= start && (single_work_id == 0 || product.processing_work_id_out == single_work_id),
					Using = product.Dusk != null && product.Dusk < end && (single_work_id == 0 || product.processing_work_id_in == single_work_id),
					Volume = product.volume_purchase,
					PriceWood = product.base_price.Coalesce(),
					PriceTreatmentOwn = product.price.Coalesce() - product.base_price.Coalesce() - product.price_previous_tr_c.Coalesce(),  // This doesn't need to be save to products - we don't want an additional number
					PriceTreatmentPrevious = product.price_previous_tr_c.Coalesce(), // This doesn't need to be save to products - we don't want an additional number
					Reject = product.processing_partition_id == 4008 || product.processing_partition_id == 4007, // Defect  or Reject
					Material = product.processing_partition_id == 4009, // Raw Material (to be used in Processing)
					Original = product,
				};

				p.PriceWoodLast = p.PriceWood;
				p.PriceTreatmentPreviousLast = p.PriceTreatmentPrevious;

				packs.Add(p);

				// Quantity-conversion packs share one Work per main article, keyed by the negative
				// article id so it cannot clash with work ids.
				if(product.processing_work_id_out != null && p.Making)
				{
					Work w;
					if(product.QuantityConversionMade && new_dict != null)
					{
						if(product.article_id_main == null)
							throw new Exception("Quantity-conversion pack " + product.number + " needs to have article set");
						var productArticleIdMain = product.article_id_main.GetValueOrDefault();
						w = works.Extract(-productArticleIdMain, new Work { ID = -productArticleIdMain });
						w.Article = product.article;
					}
					else
					{
						// Existing pack classes use WorkMade
						w = works.Extract(product.processing_work_id_out.GetValueOrDefault(), new Work { ID = product.processing_work_id_out.GetValueOrDefault() });
					}
					p.MadeBy = w;
				}

				if(product.processing_work_id_in != null && p.Using)
				{
					Work w;
					if(product.QuantityConversionUsed && new_dict != null)
					{
						if(product.article_id_main == null)
							throw new Exception("Quantity-conversion pack " + product.number + " needs to have article set");
						var productArticleIdMain = product.article_id_main.GetValueOrDefault();
						w = works.Extract(-productArticleIdMain, new Work { ID = -productArticleIdMain });
						w.Article = product.article;
					}
					else
					{
						w = works.Extract(product.processing_work_id_in.GetValueOrDefault(), new Work { ID = product.processing_work_id_in.GetValueOrDefault() });
					}
					p.UsedBy = w;
				}
			}

			// Fill lists of packs in works
			foreach(var p in packs)
			{
				// Fixed packs add known value and volume, which are subtracted before the
				// remaining value is spread. Non-fixed material volume is tracked apart.
				if(p.MadeBy != null)
				{
					p.MadeBy.PacksMade.Add(p);
					if(p.Fixed)
					{
						p.MadeBy.FixedValue += p.PriceWood * p.Volume;
						p.MadeBy.FixedVolume += p.Volume;
						p.MadeBy.FixedPreviousTreatment += p.PriceTreatmentPrevious * p.Volume;
					}
					p.MadeBy.VolumeMade += p.Volume;
					if(p.Material && !p.Fixed)
						p.MadeBy.VolumeMaterial += p.Volume;
				}
				if(p.UsedBy != null)
				{
					p.UsedBy.PacksUsed.Add(p);
					p.UsedBy.VolumeUsed += p.Volume;
				}
			}

			foreach(var w in works.Values)
			{
				if(w.Article != null)
				{
					// Example: used volume 2 with height 50 and width 100 gives 2,000,000 / 5000 =
					// 400 meters.
					w.MetersUsed = w.VolumeUsed * (decimal)1000000.0 / w.Article.height_fixed.Value / w.Article.width_fixed.Value;
				}
			}

			int cnt = 0;
			var hasChanged = true;
			// Inputs of one work can be packs made by another, so prices settle along such chains
			// over repeated passes.
			while(cnt < 200 && hasChanged)
			{
				hasChanged = false;
				cnt++;

				foreach(var w in works.Values)
				{
					w.CurrentValueWood = 0;
					w.CurrentValueTreatment = 0;
					foreach(var p in w.PacksUsed)
					{
						w.CurrentValueWood += p.PriceWood * p.Volume;
						w.CurrentValueTreatment += p.PriceTreatmentFull * p.Volume;
					}

					decimal priceWood;
					decimal priceTreatmentPrevious;
					decimal priceWoadWorkMaterial;
					// Article works blend the purchase pool with the used packs' value into one m3
					// price. Articles without a new_dict entry or with no volume at all are
					// skipped.
					if(w.ID < 0)
					{
						if(!new_dict.ContainsKey(-w.ID))
							continue;
						var newArticle = new_dict[-w.ID];
						if(w.VolumeUsed == 0 && newArticle.AfterPurchasesVolume == 0)
							continue;
						priceWood = (newArticle.AfterPurchasesValue + w.CurrentValueTotal) / (newArticle.AfterPurchasesVolume + w.VolumeUsed);
						priceTreatmentPrevious = 0;
						newArticle.m3Price = priceWood;

						priceWoadWorkMaterial = 0;
					}
					else
					{
						// Example: used packs worth 1000 over 10 m³ give a material price of 100.
						// With 12 m³ made, 2 of them fixed worth 150 and no material, the other 10
						// m³ get (1000 − 150) / 10 = 85.
						if((w.VolumeMade - w.FixedVolume) == 0)
							continue;

						if(w.VolumeUsed > 0)
							priceWoadWorkMaterial = (w.CurrentValueWood) / w.VolumeUsed;
						else
							priceWoadWorkMaterial = 0;

						decimal priceMaterial = priceWoadWorkMaterial * w.VolumeMaterial;
						var valueWoodV = w.CurrentValueWood - w.FixedValue - priceMaterial;
						var valueTreatmentV = w.CurrentValueTreatment - w.FixedPreviousTreatment;
						var volumeV = (w.VolumeMade - w.FixedVolume - w.VolumeMaterial);
						if(volumeV > 0)
						{
							priceWood = Base.Round4(valueWoodV / volumeV);
							priceTreatmentPrevious = Base.Round4(valueTreatmentV / volumeV);
						}
						else
						{
							priceWood = 0;
							priceTreatmentPrevious = 0;
						}
					}

					foreach(var p in w.PacksMade)
					{
						if(p.Fixed == true)
						{
							continue;
						}

						var priceWoodLast = p.PriceWood;
						var priceTreatmentPreviousLast = p.PriceTreatmentPrevious;

						if(p.Material)
						{
							p.PriceWood = priceWoadWorkMaterial;
							p.PriceTreatmentPrevious = 0;
						}
						else
						{
							// A negative wood price is clamped to 0; the treatment price is not
							// clamped.
							if(priceWood < 0)
							{
								p.PriceWood = 0;
							}
							else
							{
								p.PriceWood = priceWood;
							}
							p.PriceTreatmentPrevious = priceTreatmentPrevious;
						}

						var precision = (decimal)0.00005;
						if(!hasChanged && (Math.Abs(priceWoodLast - p.PriceWood) > precision || Math.Abs(priceTreatmentPreviousLast - p.PriceTreatmentPrevious) > precision))
							hasChanged = true;
					}
				}
			}

			return new CalcResult() {
				Packs = packs,
				Works = works,
			};
		}


		/// <summary>
		/// Selects packs in stock at some time in the period: purchased by the end, sold after the
		/// start, produced by the end, used after the start. The production dates come from the
		/// works, or from the pack's own actual dates when set.
		/// </summary>
		public static IQueryable<product> ProductsQ(EntitiesB db, Period period, bool tracking)
		{
			bool useWorkDate = Shared.Settings.inventory_value_by_work_date;
			var products = db.product.AsQueryable();
			if(!tracking)
				products = products.AsNoTracking();

			products = products.Include(m => m.product_piece)
									.Include(m => m.processing_work.processing_bench)
									.Include(m => m.processing_work1.processing_bench)
									.Include(m => m.article.article2)
									.Where(m =>
										(m.purchase_waybill_id == null || m.purchase_waybill.sentdate <= period.End) // Procured
										&& (m.invoice_id == null || m.invoice.sentdate > period.Start) // Sold
										);
			if(useWorkDate)
			{
				products = products.Where(m =>
										 (m.processing_work_id_out == null || m.processing_work1.stock_make <= period.End) // Production
										 && (m.processing_work_id_in == null || m.processing_work.stock_use > period.Start) // Used in Production;
										);
			}
			else
			{
				products = products.Where(m =>
										 (m.processing_work_id_out == null || (m.actual_creation <= period.End || (m.actual_creation == null && m.processing_work1.stock_make <= period.End))) // Production
										 && (m.processing_work_id_in == null || (m.actual_used > period.Start || (m.actual_used == null && m.processing_work.stock_use > period.Start))) // Used in Production;
										);
			}
			return products;
		}

		/// <summary>
		/// Selects loads whose document dates fall in (Start, End] for each reference they carry,
		/// so a load without a given reference passes that filter.
		/// </summary>
		public static List<load_move> ReadLoads(EntitiesB db, Period period, telvorio.Enums.ArticleType article_type)
		{
			var type_id = (int)article_type;
			var loads = db.load_move
				.Include(m => m.article.article2)
				.Include(m => m.purchase_waybill)
				.Include(m => m.waybill)
				.Include(m => m.invoice)
				.Include(m => m.processing_step1.processing_work.processing_bench)
				.Include(m => m.processing_step.processing_work.processing_bench)
				.Where(m => (m.article.type_id == type_id || m.article.article2.type_id == type_id)
					&& (m.invoice_id == null || m.invoice.sentdate > period.Start && m.invoice.sentdate <= period.End)
					&& (m.processing_step_id_made == null || m.processing_step1.processing_work.stock_make > period.Start && m.processing_step1.processing_work.stock_make <= period.End)
					&& (m.processing_step_id_used == null || m.processing_step.start_time > period.Start && m.processing_step.start_time <= period.End)
					&& (m.waybill_id == null || m.waybill.sentdate > period.Start && m.waybill.sentdate <= period.End)
				);

			// For roundwood, purchase loads are dated by measured_time instead of the waybill send
			// date.
			if((int)article_type == (int)telvorio.Enums.ArticleType.Roundwood_5101)
			{
				// Dirty fix for inventory value - process date must be used for Roundwood
				loads = loads.Where(m => m.purchase_waybill_id == null || m.measured_time > period.Start && m.measured_time <= period.End );
			}
			else
			{
				// Only use purchase waybill date for Timber, for roundwood, see above
				loads = loads.Where(m => m.purchase_waybill_id == null || m.purchase_waybill.sentdate > period.Start && m.purchase_waybill.sentdate <= period.End);
			}

			var list = loads.ToList();

			return list;


		}
		#endregion
	}
}
