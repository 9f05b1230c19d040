/*
 * Gives every load of a waybill an oddment load on a purchase waybill, then saves. If no load has
 * an oddment yet, a new purchase waybill is created for them. Otherwise the purchase waybill of an
 * existing oddment is reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Entity;

using QuabeRio.AppData;
using QuabeRio;

namespace telvorio.Classes.Roundwood
{
	public static class WaybillOddmentGenerationTool
	{
		public static purchase_waybill Generate(EntitiesB db, int id)
		{
			waybill ow = db.waybill.Single(m => m.id == id);

			List<load_move> loadsInOwb = db.load_move.Where(m => m.waybill_id == id).ToList();

			List<load_move> loadsWithOddments = loadsInOwb.Where(m => m.load_id_oddment.HasValue).ToList();

			purchase_waybill pw;

			if (loadsWithOddments.Count == 0)
			{
				pw = CreatePurchaseWaybillForOddments(db, ow);
			}
			else
			{
				pw = GetPurchaseWaybillFromOddment(db, loadsWithOddments);
			}

			EnsureOddmentForEachLoad(loadsInOwb, pw);

			// One save stores the purchase waybill, if new, together with all new oddments.
			Global.EFSave(db);

			return(pw);
		}

		static purchase_waybill GetPurchaseWaybillFromOddment(EntitiesB db, List<load_move> loadsWithOddments)
		{
			// Only the first oddment is looked at to find the purchase waybill.
			int sample_id = loadsWithOddments.First().load_id_oddment.Value;
			int pw_id = db.load_move.Single(m => m.id == sample_id).purchase_waybill_id.Value;

			var pw = db.purchase_waybill.Where(m => m.id == pw_id).Include(m => m.load_move).Single();

			return pw;
		}

		static purchase_waybill CreatePurchaseWaybillForOddments(EntitiesB db, waybill ow)
		{
			purchase_waybill pw = DataFactory.PurchaseWaybill(db);
			pw.number = purchase_waybill.NextNumber(db);
			// Seller number is the localized "oddment_" label followed by the waybill number.
			pw.number_seller = Global.Label("oddment_", Shared.Settings.account.LanguageAutoID()) + ow.number.ToString();
			pw.sentdate = Global.NowLocal.Date;
			pw.account_id_from = Shared.Settings.account_id_our_company;
			// Addressed to the waybill's sender.
			pw.account_id_to = ow.account_id_from;
			db.purchase_waybill.Add(pw);
			return pw;
		}

		static void EnsureOddmentForEachLoad(List<load_move> loads, purchase_waybill pw)
		{
			foreach (load_move load in loads)
			{
				if (!load.load_id_oddment.HasValue)
				{
					// The oddment goes back to the stock the load left from.
					load_move oddment = new load_move
					{
						article_id = load.article_id,
						length = load.length,
						purchase_waybill = pw,
						stock_id_to = load.stock_id_from,
					};

					load.load_oddment = oddment;
				}
			}
		}
	}
}
