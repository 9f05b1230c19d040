/*
 * Works out a product's selling price from its base price, waybill costs, production work and
 * treatment works, and records which treatments the product carries. Map runs the treatment
 * mapping first and then the price step. The price step also rewrites the price on each of the
 * product's processing_treatment rows, except where the work's period is locked. An app setting
 * picks how treatments are mapped: boolean flags copied from a product_all_treatment row, or one
 * active treatment record. That record is built from the latest works, found in a list cached on
 * db.Bag, or created there and added to the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
	public class ProductPriceTreatment
	{
		/// <summary>
		/// Null counts are taken as 0, and the result is true only when the sum is positive. For
		/// example (null, 2) gives true, (0, 0) gives false, and (3, -3) gives false because the
		/// values cancel.
		/// </summary>
		private static bool HasTreatment(int? productTreatment, int? waybillTreatment)
		{
			productTreatment = productTreatment ?? 0;
			waybillTreatment = waybillTreatment ?? 0;
			return productTreatment + waybillTreatment > 0;
		}

		/// <summary>
		/// Treatment mapping runs before pricing. wc is optional; when it is null, any stored
		/// price_production is left unchanged.
		/// </summary>
		public static void Map(EntitiesB db, product p, WorkCost wc = null)
		{
			MapProductTreatmentActive(db, p);
			MapProductWorkCost(db, p, wc);
		}

		public static void MapProductTreatmentActive(EntitiesB db, product p)
		{
			if (Global.AppSetting("woody_new_selection_based_treatments"))
			{
				ApplyActiveTreatment(db, p);
			}
			else
			{
				ClassicTreatmentMap(db, p);
			}
		}

		/// <summary>
		/// The final price is the base price plus waybill, production, treatment and previous
		/// additions. For example, 100 + 5 + 3 + 2 + 1 gives 111. Nothing is priced when base_price
		/// is null.
		/// </summary>
		public static void MapProductWorkCost(EntitiesB db, product p, WorkCost wc)
		{
			// This runs before the HasValue check, so treatment row prices are refreshed even for
			// products with no base price.
			decimal priceAdditionByTreatment = PriceAdditionByTreatment(db, p);

			if (p.base_price.HasValue)
			{
				decimal priceAdditionByWaybills = PriceAdditionByWaybills(db, p);

				if (wc != null)
				{
					// wc is non-null here, so the ProcessingCost lookup inside PriceAdditionByWork
					// is skipped.
					decimal priceAdditionByWork = PriceAdditionByWork(db, p, wc);
					p.price_production = priceAdditionByWork;
				}

				// This must run before the sum, because it rewrites p.base_price with the current
				// price-change total.
				CalculateBasePriceChanges(db, p);

				p.price = p.base_price.GetValueOrDefault() + priceAdditionByWaybills + p.price_production.GetValueOrDefault() + priceAdditionByTreatment + p.price_previous_tr_c.GetValueOrDefault();
			}
		}

		private static decimal PriceAdditionByWaybills(EntitiesB db, product p)
		{
			// Each waybill row adds its waybill's costs per unit of purchase volume plus the row
			// cost. For example, treatment 50, transport 20, freight 20, other 10, volume 10 and
			// cost 2 give 5 + 5 + 2 = 12. A null total becomes 0.
			return p.waybill_row.Sum(m => m.waybill.treatment_price.Coalesce() / m.waybill.volume_purchase + (m.waybill.transport_price.Coalesce() + m.waybill.freight_price.Coalesce() + m.waybill.other_price.Coalesce()) / m.waybill.volume_purchase + m.cost.Coalesce()).GetValueOrDefault();
		}

		private static decimal PriceAdditionByWork(EntitiesB db, product p, WorkCost wc)
		{
			decimal priceAdditionByWork;

			// Only products made by a work with automatic output price distribution get a share.
			// Sideproducts are left out of the packs the cost is spread over.
			if (p.WorkIdMade.HasValue && p.AutoOutputPriceDist)
			{
				var packsMade = p.work_made.products_made.Where(m => m.price_autocalc && m.processing_partition_id != (int)Enums.ProcessingOutputPartition.Sideproduct).AsQueryable();

				if (wc == null)
				{
					wc = ProcessingCost.ByWorkCost(db, p.WorkIdMade.Value, packsMade);
				}

				priceAdditionByWork = ByWorkAddition(p, wc, packsMade);
			}
			else
			{
				priceAdditionByWork = 0;
			}

			return priceAdditionByWork;
		}

		private static decimal PriceAdditionByTreatment(EntitiesB db, product p)
		{
			decimal priceAdditionByTreatment = 0;

			// Every work linked through processing_treatment is visited, but only works with a
			// treatment_id contribute.
			List<processing_work> children = p.processing_treatment.Select(m => m.processing_work).ToList();

			foreach (processing_work pw in children)
			{
				if (pw.treatment_id.HasValue)
				{
					var packsMade = pw.processing_treatment.Select(m => m.product).AsQueryable();
					WorkCost wc = ProcessingCost.ByWorkCost(pw, packsMade);

					// Single throws if this work has two rows for the same product.
					processing_treatment pt = pw.processing_treatment.Single(m => m.product_id == p.id);

					// In a locked period the stored row price is kept, but it is still added to
					// the total.
					if (!PeriodLockTools.IsLocked(db, pw))
					{
						pt.price = ByWorkAddition(p, wc, packsMade);
					}

					priceAdditionByTreatment += pt.price.GetValueOrDefault();
				}
			}

			return priceAdditionByTreatment;
		}

		/// <summary>
		/// Returns a default result unless the work has a treatment or price_change and also a
		/// price. Packs with no positive purchase volume are excluded from both the cost spread and
		/// the counts. For example, two packs of volume 2 and 3, each with an addition of 10, give
		/// Price 50, PacksCount 2 and Volume 5.
		/// </summary>
		public static WorkTreatedPackCost CalculateTreatedPackPrice(processing_work w)
		{
			WorkTreatedPackCost ret = new WorkTreatedPackCost();

			if ((w.treatment_id.HasValue || w.price_change) && w.price.HasValue)
			{
				var packsMade = w.processing_treatment.Select(m => m.product).Where(m => m.volume_purchase > 0).AsQueryable();

				WorkCost wc = ProcessingCost.ByWorkCost(w, packsMade);
				var price = decimal.Zero;
				ret.PacksCount = 0;
				ret.Volume = 0;

				foreach (product p in packsMade)
				{
					price += ByWorkAddition(p, wc, packsMade) * p.volume_purchase;
					ret.PacksCount += 1;
					ret.Volume += p.volume_purchase;
				}

				ret.Price = price;
			}

			return ret;
		}

		/// <summary>
		/// The previously applied change is taken off before the fresh total is added, so repeated
		/// calls do not stack. For example, a base of 110 with a change of 10 and new works
		/// totalling 15 becomes 115. With no such works it becomes 100 and the change becomes null.
		/// </summary>
		private static void CalculateBasePriceChanges(EntitiesB db, product p)
		{
			decimal? base_price = p.base_price - (p.base_price_change ?? 0);
			decimal base_price_change = 0;
			// Only works flagged price_change that also carry a price count here.
			List<processing_work> children = p.processing_treatment.Where(m => m.processing_work.price_change && m.processing_work.price != null).Select(m => m.processing_work).ToList();

			if (children.Any())
			{
				foreach (processing_work pw in children)
				{
					var packsMade = pw.processing_treatment.Select(m => m.product).AsQueryable();
					WorkCost wc = ProcessingCost.ByWorkCost(pw, packsMade);

					processing_treatment pt = pw.processing_treatment.Single(m => m.product_id == p.id);
					if (!PeriodLockTools.IsLocked(db, pw))
					{
						pt.price = ByWorkAddition(p, wc, packsMade);
					}
					base_price_change += pt.price.GetValueOrDefault();
				}

				p.base_price_change = base_price_change;
			}
			else
			{
				p.base_price_change = null;
			}

			p.base_price = base_price.GetValueOrDefault() + base_price_change;
		}

		/// <summary>
		/// Returns the addition per unit of the pack's purchase volume. A zero UnitValue returns 0
		/// at once, before any division.
		/// </summary>
		public static decimal ByWorkAddition(product p, WorkCost wc, IQueryable<product> packs)
		{
			if (wc.UnitValue == 0)
				return 0;

			decimal price;
			
			if (wc.PriceBasisID == null)
			{
				// With no price basis, UnitValue is spread evenly over the total purchase volume
				// of all packs. For example, 300 over packs of 10 and 20 gives 10.
				price = (wc.UnitValue / packs.Sum(m => m.volume_purchase).ZeroIsNull()).Coalesce();
			}
			else
			{
				switch ((Enums.PriceBasis)wc.PriceBasisID.Value)
				{
					case Enums.PriceBasis.Ppp: // wg ppp (tyloza)
						price = (decimal)p.ppp * wc.UnitValue;
						break;
					case Enums.PriceBasis.Pieces: // wg szt
						price = wc.UnitValue;
						break;
					case Enums.PriceBasis.Length: // wg długości
						price = p.meters * wc.UnitValue;
						break;
					case Enums.PriceBasis.Dimensions: // wg długości, grubości i szerokości
						// Height and width are divided by 1000 before use. For example, height 50,
						// width 100, meters 200 and UnitValue 2 give 0.05 × 0.1 × 200 × 2 = 2,
						// before the per-volume division below.
						price = (decimal) p.height_contract / 1000 * ((decimal) p.width_contract / 1000) * p.meters * wc.UnitValue;
						break;
					case Enums.PriceBasis.Dimensions2: // wg długości, grubości i szerokości
						price = (decimal)p.height_contract2 / 1000 * ((decimal)p.width_contract2 / 1000) * p.meters * wc.UnitValue;
						break;
					case Enums.PriceBasis.Dimensions3: // wg długości, grubości i szerokości
						price = (decimal)p.height_contract3 / 1000 * ((decimal)p.width_contract3 / 1000) * p.meters * wc.UnitValue;
						break;
					case Enums.PriceBasis.Volume: // wg ilości przetwarzanego materiału
						price = p.volume_purchase * wc.UnitValue;
						break;
					default:
						price = 0;
						break;
				}

				// Each basis gives an amount for the whole pack, which is turned into a per-unit
				// value here. For example, Pieces with UnitValue 40 and volume 4 gives 10. Volume
				// always reduces back to UnitValue.
				price = price / p.volume_purchase;
			}

			return price;
		}

		/// <summary>
		/// Tu byłaby właściwa część nowego sposobu tworzenia aktywnych obróbek i przypisywanie ich do palet
		///
		/// Czyli obróbki pokrywane przez treatment, ale prostszym sposobem
		/// </summary>
		public static void ApplyActiveTreatment(EntitiesB db, product p)
		{
			// Loads the navigation property only when the id is set but the treatment has not been
			// loaded.
			if (p.treatment_id != null && p.treatment == null)
			{
				p.treatment = db.treatment.FirstOrDefault(m => m.id == p.treatment_id);
			}

			// A value from the latest work wins, and the product's own treatment is the fallback.
			// Shape and paint look at works of any status; impregnation, humidity and other look
			// only at finished works.
			int? treatment_shape_id = LastShapeId(db, p) ?? p.treatment?.treatment_shape_id;
			int? treatment_paint_id = LastPaintId(db, p) ?? p.treatment?.treatment_paint_id;
			int? treatment_impregnation_id = LastImpregnationId(db, p) ?? p.treatment?.treatment_impregnation_id;
			int? humidity = LastHumidity(db, p) ?? p.treatment?.kd_percent;
			// ht5630 is true if the product's own treatment has it or any finished work's
			// treatment has it.
			bool ht5630 = (p.treatment?.ht5630 ?? false) || p.processing_treatment.Any(m => m.processing_work.work_status_id == (int)Enums.ProcessingWorkStatus.Finished && m.processing_work.treatment?.ht5630 == true);
			string other = LastOther(db, p) ?? p.treatment?.other;

			p.treatment_active = ActiveTreatment(db, treatment_paint_id, treatment_shape_id, treatment_impregnation_id, humidity, ht5630, other);
		}

		/// <summary>
		/// Znajduje obróbkę na podstawie podanych wartości, jeśli takiej obróbki nie znajduje to próbuje ją utworzyć;
		///
		/// Ma to umożliwić wyszukiwanie distincta po produkcie
		/// </summary>
		public static treatment ActiveTreatment(EntitiesB db, int? treatment_paint_id, int? treatment_shape_id, int? treatment_impregnation_id, int? humidity, bool ht5630 = false, string other = "")
		{
			// When nothing at all is requested, null is returned without a lookup.
			if (treatment_paint_id == null && treatment_shape_id == null && treatment_impregnation_id == null && humidity == null && !ht5630 && string.IsNullOrEmpty(other))
			{
				return null;
			}
			else
			{
				other = (other ?? "").Trim();
				// Matches on every field. other is trimmed and empty is treated as null on both
				// sides. The search runs over the cached list.
				var items = Treatments(db).Where(m => m.treatment_shape_id == treatment_shape_id && m.treatment_paint_id == treatment_paint_id && m.treatment_impregnation_id == treatment_impregnation_id && m.kd_percent == humidity && m.ht5630 == ht5630 && (m.other ?? "").Trim().EmptyIsNull() == other.EmptyIsNull());
				// Under the new setting, two matching rows make SingleOrDefault throw; otherwise
				// the first match is used.
				treatment treatment = Global.AppSetting("woody_new_selection_based_treatments") ? items.SingleOrDefault() : items.FirstOrDefault();

				// A treatment is created only if shape, paint, impregnation, humidity or other is
				// set. A request with only ht5630 returns null and creates nothing.
				if (treatment == null && !(treatment_shape_id == null && treatment_paint_id == null && treatment_impregnation_id == null && humidity == null && string.IsNullOrWhiteSpace(other)))
				{
					treatment = new treatment
					{
						treatment_shape_id = treatment_shape_id,
						treatment_paint_id = treatment_paint_id,
						treatment_impregnation_id = treatment_impregnation_id,
						kd_percent = humidity,
						ht5630 = ht5630,
						other = other.EmptyIsNull()
					};
					// The name is built in a fixed order: shape, paint, impregnation, "KD n%",
					// HT5630 (new setting only), then other. For example, humidity 18 adds "KD
					// 18%".
					string name = "";

					if (treatment_shape_id != null)
						name = name.MergeSpace(db.treatment_shape.Single(m => m.id == treatment_shape_id).name);
					if (treatment_paint_id != null)
						name = name.MergeSpace(db.treatment_paint.Single(m => m.id == treatment_paint_id).name);
					if (treatment_impregnation_id != null)
						name = name.MergeSpace(db.treatment_impregnation.Single(m => m.id == treatment_impregnation_id).name);
					if (humidity != null)
						name = name.MergeSpace("KD " + humidity + "%");
					// Uważaj na przejścia
					if (ht5630 && Global.AppSetting("woody_new_selection_based_treatments"))
						name = name.MergeSpace("HT5630");
					if (!string.IsNullOrEmpty(other))
						name = name.MergeSpace(other);

					treatment.name = name;
					MigrationHelperField(treatment);
					// Added to the cache as well as the context, so a later lookup on the same
					// context finds it before saving.
					AddTreatment(db, treatment);
				}

				return treatment;
			}
		}

		/// <summary>
		/// Only under the classic setting does this give the treatment a new Guid, and only when it
		/// has none yet.
		/// </summary>
		public static void MigrationHelperField(treatment t)
		{
			if (!Global.AppSetting("woody_new_selection_based_treatments"))
				t.selection_based_migration_constraint_bypass_temp = t.selection_based_migration_constraint_bypass_temp ?? Guid.NewGuid();
		}

		private static void ClassicTreatmentMap(EntitiesB db, product p)
		{
			product_all_treatment pat = db.product_all_treatment.Where(m => m.id == p.id).FirstOrDefault();

			// When no row exists, the product's flags are left as they were.
			if (pat == null)
				return;

			p.kd = HasTreatment(pat.kd_product, pat.kd_waybills);
			p.h5630 = HasTreatment(pat.h5630_product, pat.h5630_waybills);
			p.creol = HasTreatment(pat.creol_product, pat.creol_waybills);
			p.tanalith = HasTreatment(pat.tanalith_product, pat.tanalith_waybills);
			p.s4s = HasTreatment(pat.s4s_product, pat.s4s_waybills);
			p.grooved = HasTreatment(pat.grooved_product, pat.grooved_waybills);
			p.pointed = HasTreatment(pat.pointed_product, pat.pointed_waybills);
			p.brown = HasTreatment(pat.brown_product, pat.brown_waybills);
			p.arris = HasTreatment(pat.arris_product, pat.arris_waybills);
			p.fe = HasTreatment(pat.fe_product, pat.fe_waybills);
			p.painted = HasTreatment(pat.painted_product, pat.painted_waybills);
			p.clear = HasTreatment(pat.clear_product, pat.clear_waybills);
			// other is copied as is, with no merging from waybills.
			p.other = pat.other;
		}

		#region wczytywanie z najbardziej świeżych obróbek

		private static int? LastShapeId(EntitiesB db, product p)
		{
			// Picks the work with the latest start_time whose treatment sets a shape.
			processing_work lastWork = p.processing_treatment.Where(m => m.processing_work.treatment?.treatment_shape_id != null)
				.OrderByDescending(m => m.processing_work.start_time).Select(m => m.processing_work).FirstOrDefault();

			return lastWork?.treatment?.treatment_shape_id;
		}

		private static int? LastPaintId(EntitiesB db, product p)
		{
			processing_work lastWork = p.processing_treatment.Where(m => m.processing_work.treatment?.treatment_paint_id != null)
				.OrderByDescending(m => m.processing_work.start_time).Select(m => m.processing_work).FirstOrDefault();

			return lastWork?.treatment?.treatment_paint_id;
		}

		private static int? LastImpregnationId(EntitiesB db, product p)
		{
			processing_work lastWork = p.processing_treatment.Where(m => m.processing_work.work_status_id == (int)Enums.ProcessingWorkStatus.Finished && m.processing_work.treatment?.treatment_impregnation_id != null)
				.OrderByDescending(m => m.processing_work.start_time).Select(m => m.processing_work).FirstOrDefault();

			return lastWork?.treatment?.treatment_impregnation_id;
		}

		private static int? LastHumidity(EntitiesB db, product p)
		{
			processing_work lastWork = p.processing_treatment.Where(m => m.processing_work.work_status_id == (int)Enums.ProcessingWorkStatus.Finished && m.processing_work.treatment?.kd_percent != null)
				.OrderByDescending(m => m.processing_work.start_time).Select(m => m.processing_work).FirstOrDefault();

			return lastWork?.treatment?.kd_percent;
		}

		private static string LastOther(EntitiesB db, product p)
		{
			processing_work lastWork = p.processing_treatment.Where(m => m.processing_work.work_status_id == (int)Enums.ProcessingWorkStatus.Finished && !string.IsNullOrEmpty(m.processing_work.treatment?.other))
				.OrderByDescending(m => m.processing_work.start_time).Select(m => m.processing_work).FirstOrDefault();

			return lastWork?.treatment?.other;
		}

		#endregion wczytywanie z najbardziej świeżych obróbek

		/// <summary>
		/// The whole treatment table is loaded once per context into db.Bag. Later calls reuse that
		/// list without querying again.
		/// </summary>
		private static List<treatment> Treatments(EntitiesB db)
		{
			if (db.Bag == null)
				db.Bag = db.treatment.ToList();

			return (List<treatment>) db.Bag;
		}

		private static void AddTreatment(EntitiesB db, treatment t)
		{
			if (db.Bag == null)
				db.Bag = db.treatment.ToList();

			List<treatment> treatments = (List<treatment>) db.Bag;

			// The list and the context are both updated so the cache stays in step with pending
			// inserts.
			treatments.Add(t);
			db.treatment.Add(t);
		}
	}
}
