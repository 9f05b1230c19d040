/*
 * Links loads on incoming purchase waybills to loads of the waybill being edited, so that the
 * incoming wood is forwarded into them. PrepareForward fills the edit model with three things: the
 * loads that can still be forwarded, the loads already forwarded into the given loads, and the
 * article names. On save, HandleForwardedLoadsOnSave first unlinks forwarded loads the user
 * unticked. It then groups the newly ticked loads by article and destination stock, finds or
 * creates one target load per group, and points each source at it. Nothing is saved here; the
 * changes stay tracked on the context for the caller to save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Entity;
using System.Linq.Expressions;

using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.Roundwood
{
	public static class WaybillLoadForwardingTools
	{
		public static void PrepareForward(EntitiesB Db, telvorio.Models.RoundwoodForwardI model, IEnumerable<load_move> loads, int? account_id)
		{
			// When the account id coalesces to 0 or WaybillRoundwoodForwarding is off, the model's
			// lists are left as they were.
			if (account_id.Coalesce() == 0 || !Shared.WaybillRoundwoodForwarding)
			{
			}
			else
			{
				model.available_loads = ValidLoadsFromPurchaseWaybill(Db, account_id);
				model.forwarded_loads = ForwardedLoads(Db, loads);
				model.articles = Db.article.ToDictionary(m => m.id, m => m.name);
			}
		}

		/// <summary>
		/// Removals run before additions, so a load unticked and re-ticked in one save is first
		/// unlinked and then can qualify again; the returned loads are the forwarding targets, both
		/// reused and new.
		/// </summary>
		public static IEnumerable<load_move> HandleForwardedLoadsOnSave(this EntitiesB db, List<load_move> loadsForSaving, IEnumerable<IdPairInclude> available_loads, IEnumerable<IdPairInclude> forwarded_loads, int? account_id)
		{
			HandleRemovedForwardings(db, forwarded_loads);
			IEnumerable<load_move> added_forwardings = HandleAddedForwardings(db, available_loads, loadsForSaving, account_id);
			return (added_forwardings);
		}

		static List<IdPairInclude> ValidLoadsFromPurchaseWaybill(EntitiesB db, int? account_id)
		{
			// Sorted by purchase waybill creation time; the cast of purchase_waybill_id cannot
			// fail here because the query requires it to be non-null.
			List<IdPairInclude> list = QueryValidLoadsFromPurchaseWaybill(db, account_id).OrderBy(m => m.purchase_waybill.wr_created).Select(m => new IdPairInclude { id = m.id, name = m.purchase_waybill.number_seller, filter = m.article_id.ToString(), parent_id = (int)m.purchase_waybill_id }).ToList();
			return list;
		}

		static IQueryable<load_move> QueryValidLoadsFromPurchaseWaybill(EntitiesB db, int? account_id)
		{
			// A load qualifies only if it is on a purchase waybill addressed to the account, is
			// not distributed without forwarding, sits at a roundwood_by_spec location, has
			// article type 5101, is measured, has positive quantity and is not yet forwarded.
			IQueryable<load_move> query =
				db.load_move
					.Include(m => m.purchase_waybill)
					.Include(m => m.round_diameter) 

				.Where(
					m => m.purchase_waybill_id != null
						 && m.purchase_waybill.account_id_to == account_id
						 && !m.distributed_wo_forward
						 && m.location1.roundwood_by_spec
						 && m.article.type_id == 5101
						 && m.measured_time != null
						 && m.quantity > 0 
						 && m.load_id_forward == null
				);
			return query;
		}

		static List<IdPairInclude> ForwardedLoads(EntitiesB db, IEnumerable<load_move> loads)
		{
			// Cast to int? so Contains matches the nullable load_id_forward column.
			var load_ids = loads.Select(m => (int?)m.id).ToList();

			// Materialised before sorting, so ordering and projection run in memory.
			var list =
				db.load_move
					.Include(m => m.purchase_waybill)

				.Where(m => load_ids.Contains(m.load_id_forward))
				.ToList()
				.OrderBy(m => m.id)
				.Select(m => new IdPairInclude { id = m.id, name = m.purchase_waybill.number_seller, filter = m.article_id.ToString(), parent_id = (int)m.purchase_waybill_id }).ToList();
			return list;
		}

		static List<load_move> GetAddedLoadForwardings(EntitiesB db, IEnumerable<IdPairInclude> available_loads, int? account_id)
		{
			List<int> added_ids = available_loads.Where(m => m.include).Select(m => m.id).ToList()
				?? new List<int>();
			if (added_ids.Count == 0)
			{
				return new List<load_move>();
			}

			// Ticked ids are checked again against the qualifying query, so a load forwarded or
			// changed since the form was shown is silently skipped.
			return QueryValidLoadsFromPurchaseWaybill(db, account_id).Where(m => added_ids.Contains(m.id) && m.load_id_forward == null).ToList();
		}

		static void HandleRemovedForwardings(EntitiesB db, IEnumerable<IdPairInclude> forwarded_loads)
		{
			if (forwarded_loads != null)
			{
				var removed_ids = forwarded_loads.Where(m => !m.include).Select(m => (int)m.id).ToList();
				if (removed_ids.Count == 0)
				{
					return;
				}

				// Unlinking only clears load_id_forward; the source load itself is kept.
				var toRemove = db.load_move.Where(m => removed_ids.Contains(m.id)).ToList();

				foreach (load_move load in toRemove)
				{
					load.load_id_forward = null;
				}
			}
		}

		/// <summary>
		/// Pairs one forwarding target load with the source loads that feed it.
		/// </summary>
		class LoadAndLogs
		{
			public load_move LoadMove = null;
			public List<load_move> Sources = new List<load_move>();
		}

		static IEnumerable<load_move> HandleAddedForwardings(EntitiesB db, IEnumerable<IdPairInclude> available_loads, List<load_move> loads_for_saving, int? account_id)
		{
			// A null list adds nothing, though removals have already been applied.
			if (available_loads == null) return new List<load_move>();

			List<load_move> loads_after_forwarding = GetAddedLoadForwardings(db, available_loads, account_id);

			Dictionary<string, LoadAndLogs> new_load_containers = GetNewLoadsContainers(loads_for_saving, loads_after_forwarding);

			foreach (LoadAndLogs container in new_load_containers.Values)
			{
				// Id 0 marks a target not yet in the database, so it must be added to the context.
				if (container.LoadMove.id == 0) db.load_move.Add(container.LoadMove);

				foreach (load_move forwarded_load in container.Sources)
				{
					forwarded_load.load_fw_d1 = container.LoadMove;
				}
			}

			return new_load_containers.Values.Select(m => m.LoadMove);
		}

		static Dictionary<string, LoadAndLogs> GetNewLoadsContainers(List<load_move> loads_for_saving, List<load_move> loads_for_forwarding)
		{
			Dictionary<string, LoadAndLogs> new_load_containers = new Dictionary<string, LoadAndLogs>();

			loads_for_forwarding.ForEach(
				forwarded_load =>
				{
					LoadAndLogs container = null;
					// For example, article 7 going to stock 3 gives key "7_3_1", so every source
					// with that article and stock shares one target.
					String container_key = String.Format("{0}_{1}_1", forwarded_load.article_id, forwarded_load.stock_id_to);
					new_load_containers.TryGetValue(container_key, out container);

					if (container == null)
					{
						// Reuses a load being saved that leaves from the source's destination
						// stock; SingleOrDefault throws if two such loads match.
						load_move new_load =
							loads_for_saving.Where(m => m.article_id == forwarded_load.article_id && m.stock_id_from == forwarded_load.stock_id_to)
							.SingleOrDefault()
							?? CreateLoadFromLoad(forwarded_load);

						container = new LoadAndLogs();
						container.LoadMove = new_load;

						new_load_containers.Add(container_key, container);
					}

					container.Sources.Add(forwarded_load);
				}
			);

			return new_load_containers;
		}


		/// <summary>
		/// The source's destination stock becomes the new load's origin stock; only article and
		/// length are copied, all else keeps defaults.
		/// </summary>
		static load_move CreateLoadFromLoad(load_move load)
		{
			return new load_move
			{
				article_id = load.article_id,
				stock_id_from = load.stock_id_to,
				length = load.length,
			};
		}
	}
}
