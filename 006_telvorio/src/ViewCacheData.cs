/*
 * Keeps in-memory copies of entity tables, ordered by id, and refreshes them on timers; Start
 * registers the only view, for product_stock. When caching is enabled, each CachedView's one-shot
 * load timer fills the list. Its update timer then applies incremental product_stock changes or a
 * full reload every few seconds, and resets the view when it falls too far behind. Context saves
 * that delete products drop the matching rows, and callers can queue product IDs for the next
 * incremental pass. Loading, updating and delete handling hold the collection's SyncRoot lock, and
 * readers get a snapshot through Queryable.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.Timers;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;

namespace telvorio
{

	public static class ViewCacheData
	{
		public static bool CacheEnabled { get; } = Global.AppSetting("woody_grid_cache");

		/// <summary>
		/// Computed once, when the type initializes: 1 January of the year before the current local
		/// year. Product_stock rows that went out before it are left out of the cache.
		/// </summary>
		public static DateTime ProductStockHistoryDate { get; } = new DateTime(Global.NowLocal.AddYears(-1).Year, 1, 1);

		public static TimeSpan CacheUpdateInterval { get; } = new TimeSpan(0, 0, 3);
		public static TimeSpan AcceptableCacheDelay { get; } = new TimeSpan(0, 5, 0);

		public static string CacheUpdateIntervalText
		{
			get
			{
				// Only the Minutes and Seconds parts are used, so the 3-second interval reads
				// "0min 3s" and any hours part would be dropped.
				var mins = CacheUpdateInterval.Minutes;
				var secs = CacheUpdateInterval.Seconds;
				return $"{mins}min {secs}s";
			}
		}

		public static string ProductStockHistoryDateString => ProductStockHistoryDate.ToShortDateString();

		public static DateTime? LastLoadTimerRun { get; set; }
		public static DateTime? LastUpdateTimerRun { get; set; }

	}

	public static class ViewCache
	{
		private static readonly string EntityModelNamespace = "QuabeRio.AppData";
		/// <summary>
		/// Holds one CachedView&lt;T&gt; per entity type, stored as object and cast back by type.
		/// </summary>
		public static ConcurrentDictionary<Type, object> _Cache { get; set; } = new ConcurrentDictionary<Type, object>();

		public static void Start()
		{
			LoadView<product_stock>();
		}

		static void LoadView<TObjBase>() where TObjBase : IhaveId
		{
			_Cache[typeof(TObjBase)] = new CachedView<TObjBase>();
		}

		/// <summary>
		/// Only types registered through Start are found; any other type throws.
		/// </summary>
		public static CachedView<TObjBase> GetView<TObjBase>() where TObjBase : IhaveId
		{
			object view;
			if (_Cache.TryGetValue(typeof(TObjBase), out view))
				return (CachedView<TObjBase>)view;

			throw new Exception("View not cached.");
		}

		public class CachedView<TObjBase> where TObjBase : IhaveId
		{
			/// <summary>
			/// Kept sorted by ascending id; the binary searches in delete handling and incremental
			/// updates depend on that order.
			/// </summary>
			public SynchronizedCollection<TObjBase> _Items { get; set; } = new SynchronizedCollection<TObjBase>();
			Timer CachedViewItemsLoadTimer { get; set; }
			Timer CachedViewItemsUpdateTimer { get; set; }

			public CachedView()
			{
				ViewType = typeof(TObjBase);
				if (ViewCacheData.CacheEnabled)
				{
					// The load timer fires after 10 seconds and its worker disables it, so loading
					// runs once unless ResetCacheData re-enables it; the update timer keeps firing
					// every CacheUpdateInterval.
					CachedViewItemsLoadTimer = new Timer(10*1000);
					CachedViewItemsLoadTimer.Elapsed += CachedViewItemsLoadTimerWorker;
					CachedViewItemsLoadTimer.Enabled = true;

					CachedViewItemsUpdateTimer = new Timer((ViewCacheData.CacheUpdateInterval.TotalMilliseconds));

					CachedViewItemsUpdateTimer.Elapsed += CachedViewItemsUpdateTimerWorker;
					CachedViewItemsUpdateTimer.Enabled = true;
					// Runs on every context save, so deleted products leave the cache without
					// waiting for the next update.
					DbChanges.DbContextSave += OnItemRemove;

				}

			}

			private void OnItemRemove(object sender, DbChangesArgs args)
			{
				// Only the product_stock view reacts, and a cached row is matched by the deleted
				// product's original id.
				if(ViewType == typeof(product_stock)) { 
					
					var db = args.Db;
					var deletedEntries = db.ChangeTracker.Entries().Where(m => m.State == EntityState.Deleted);

					foreach (var entry in deletedEntries)
					{
						if (ObjectContext.GetObjectType(entry.Entity.GetType()) == typeof(product))
						{
							if(_Items.Count > 0)
							{
								var deletedID = (int)entry.OriginalValues["id"];

								lock (_Items.SyncRoot)
								{
									var itemIndex = _Items.BinarySearch(deletedID);
									if (itemIndex >= 0) _Items.Remove(_Items[itemIndex]);
								}

							}
						}
					}
				}
			}

			private void CachedViewItemsLoadTimerWorker(object sender, ElapsedEventArgs args)
			{
				var atm = Global.NowLocal;
				ViewCacheData.LastLoadTimerRun = atm;

				SystemLog.Write($"{ViewType}: Loading View");

				// Disabling the timer inside its own handler makes this a one-shot load; a later
				// reset turns it back on.
				CachedViewItemsLoadTimer.Enabled = false;

				LoadItems();

				SystemLog.Write($"{ViewType}: Load Time: {Global.NowLocal - atm}. Item Count: {((CachedView<TObjBase>)ViewCache._Cache[ViewType]).Items.Count()}");
			}

			private void CachedViewItemsUpdateTimerWorker(object sender, ElapsedEventArgs args)
			{
				var atm = Global.NowLocal;
				ViewCacheData.LastUpdateTimerRun = atm;

				SystemLog.Write($"{ViewType}: Updating View");

				// Updates wait until a load has finished and produced items; until then CacheTime
				// is null.
				if (CacheTime != null && _Items.Count > 0)
				{
					UpdateItems();
					SystemLog.Write($"{ViewType}: Update Time: {Global.NowLocal - atm}. Item Count: {((CachedView<TObjBase>)ViewCache._Cache[ViewType]).Items.Count()}");
				}
				else
				{
					SystemLog.Write($"{ViewType}: Nothing to update");
				}
				SystemLog.Write($"{ViewType}: CacheTime - {(CacheTime == null ? "N/A" : CacheTime.ToString())} | NowLocal - {Global.NowLocal}");

				if (CacheTime != null)
				{
					// A CacheTime older than AcceptableCacheDelay (5 minutes) means updates have
					// stopped succeeding, so the view is emptied and reloaded from scratch.
					if ((Global.NowLocal - (DateTime)CacheTime) > ViewCacheData.AcceptableCacheDelay)
					{
						SystemLog.Write($"Diff - {Global.NowLocal - (DateTime)CacheTime} | Acceptable Delay - {ViewCacheData.AcceptableCacheDelay}");
						Exceptions.LogError("ViewCache", "Safety check applied", "", new { CacheTime = CacheTime.ToString(), ItemCount = _Items.Count().ToString(), TableName }.ToString());
						ResetCacheData();
					}
				}
				else
				{
					// If no load has completed and the last load attempt is over 10 minutes old,
					// the load is retried. While LastLoadTimerRun is still null, the lifted
					// subtraction gives null and the comparison is false.
					if (Global.NowLocal - ViewCacheData.LastLoadTimerRun > new TimeSpan(0, 10, 0))
					{
						SystemLog.Write($"Diff - {Global.NowLocal - ViewCacheData.LastLoadTimerRun} | Acceptable Delay - {new TimeSpan(0, 10, 0)}");
						Exceptions.LogError("ViewCache", "Safety check applied (no start)", "", new { CacheTime = CacheTime.ToString(), ItemCount = _Items.Count().ToString(), TableName }.ToString());
						ResetCacheData();
					} 
				}
			}

			private void ResetCacheData()
			{
				_Items.Clear();
				CacheTime = null;

				// Re-arming the load timer makes the reload run about 10 seconds later on the
				// timer thread.
				CachedViewItemsLoadTimer.Enabled = true;
			}

			public void LoadItems()
			{
				// The lock is held through the whole database read, so readers taking SyncRoot
				// wait rather than see a partly filled list.
				lock (_Items.SyncRoot)
				{
					using (var db = new EntitiesB())
					{
						// Allows up to 500 seconds for the full read.
						db.Database.CommandTimeout = 500;

						try
						{
							// The rows are materialized first and then ordered by id in memory,
							// which sets up the ascending-id order.
							var loadedItems = GetEntityQueryable(db, false).ToList().OrderBy(m => m.id);

							foreach (var item in loadedItems)
								_Items.Add(item);
						}
						catch (Exception e)
						{
							Exceptions.LogError("ViewCache", "Error while loading items to cache. " + e.Message + " : " + e.InnerException?.Message, e.StackTrace, new { TableName }.ToString());
							// On failure CacheTime stays null, so the update worker's no-start
							// check later retries the load.
							throw new Exception("Error while loading items to cache", e);
						}
					}

					CacheTime = Global.NowLocal;
				}
			}

			public void UpdateItems()
			{
				lock (_Items.SyncRoot)
				{
					using (var db = new EntitiesB())
					{
						try
						{
							// Looking back one second before the last refresh picks up rows
							// stamped around that moment again instead of missing them;
							// re-applying such a row just replaces the same entry.
							var updateLimitTime = ((DateTime)CacheTime).AddSeconds(-1); //To ensure not possible threading issues

							// The incremental path is taken only for product_stock, and only when
							// no treatment, grade or species row changed since the last refresh;
							// otherwise the whole list is reloaded.
							if (TableName == "product_stock" && !ProductStockCache.CacheShouldDoFullReload(db, updateLimitTime))
							{
								// TObjBase is product_stock on this branch, so the cast hands the
								// same list to the incremental updater.
								ProductStockCache.UpdateItems(db, (SynchronizedCollection<product_stock>)Convert.ChangeType(_Items, typeof(SynchronizedCollection<product_stock>)), updateLimitTime);
							}
							else
							{
								db.Database.CommandTimeout = 500;

								var loadedItems = GetEntityQueryable(db, false).ToList().OrderBy(m => m.id);
								// The list is cleared only after the new rows are in memory, so a
								// failed query leaves the old list in place.
								_Items.Clear();

								foreach (var item in loadedItems)
									_Items.Add(item);

								db.Database.CommandTimeout = null;
							}

							// CacheTime is set only after a successful update, so repeated
							// failures let it age past AcceptableCacheDelay and trigger the safety
							// reset.
							CacheTime = Global.NowLocal;
						}
						catch (Exception e)
						{
							Exceptions.LogError("ViewCache", "Error while updating items in cache. " + e.Message + " : " + e.InnerException?.Message, e.StackTrace, new { TableName }.ToString());
							throw new Exception("Error while updating items in cache", e);
						}
					}
				}
			}

			public DateTime? CacheTime { get; set; }

			public IQueryable<TObjBase> Queryable(EntitiesB db, out DateTime cacheTime, bool includeHistory = false)
			{
				// The view is served from memory only when history isn't wanted and a load has
				// produced items. ToList copies the list, so the returned query doesn't see later
				// changes. Otherwise the database is queried with history and the current time is
				// reported.
				if (!includeHistory && CacheTime != null && _Items.Count > 0)
				{
					cacheTime = (DateTime)CacheTime;
					return (IQueryable<TObjBase>)((IQueryable)_Items.ToList().AsQueryable()).AsNoTracking();
				}

				cacheTime = Global.NowLocal;
				return GetEntityQueryable(db, true);
			}

			public SynchronizedCollection<TObjBase> Items { get { return _Items; } }
			public Type ViewType { get; set; }
			/// <summary>
			/// Strips the model namespace, so QuabeRio.AppData.product_stock becomes
			/// "product_stock".
			/// </summary>
			public string TableName { get { return typeof(TObjBase).ToString().Replace(ViewCache.EntityModelNamespace + ".", ""); } }

			private IQueryable<TObjBase> GetEntityQueryable(EntitiesB db, bool includeHistoricalData)
			{
				// With caching off, every query covers the whole table.
				includeHistoricalData = (!ViewCacheData.CacheEnabled) || includeHistoricalData;

				if (!includeHistoricalData)
				{
					switch (TableName)
					{
						case "product_stock":
							// Keeps rows still in stock (no out_date) and rows that went out on or
							// after ProductStockHistoryDate.
							return (IQueryable<TObjBase>)db.product_stock.Where(m => m.out_date == null || m.out_date >= ViewCacheData.ProductStockHistoryDate).AsNoTracking().AsQueryable();
					}
				}

				// Other types get their set by looking up the type's full name in its own
				// assembly.
				return (IQueryable<TObjBase>)db.Set(Assembly.GetAssembly(typeof(TObjBase)).GetType($"{typeof(TObjBase)}")).AsNoTracking().AsQueryable();
			}

		}

		internal static class ProductStockCache
		{
			internal static void UpdateItems(EntitiesB db, SynchronizedCollection<product_stock> items, DateTime cacheTime)
			{
				var modifiedProductIDs = FindModifiedPackIDs(db, cacheTime);

				var query = db.product_stock.Where(m => m.out_date == null || m.out_date >= ViewCacheData.ProductStockHistoryDate).AsNoTracking().AsQueryable();
				var modifiedPackPacks = query.Where(m => modifiedProductIDs.Contains(m.id)).ToList();

				// Highest cached id, or 0 when the list is empty; rows above it can be appended
				// without breaking the order.
				var cachedLastId = items.LastOrDefault()?.id ?? 0;

				foreach (var modProduct in modifiedPackPacks)
				{
					if (modProduct.id > cachedLastId)
					{
						items.Add(modProduct);
					}
					else
					{
						// For example, with cached ids 1, 3 and 7, a changed row 5 isn't found, so
						// the scan stops at 7 (index 2) and inserts it there, giving 1, 3, 5, 7. A
						// row that is found is replaced in place.
						var modItemIndex = items.BinarySearch(modProduct.id);
						if (modItemIndex < 0)
						{
							var modItemInsertIndex = items.Count;
							for (var o = 0; o < items.Count; o++)
							{
								if (items[o].id > modProduct.id)
								{
									modItemInsertIndex = o;
									break;
								}
							}
							items.Insert(modItemInsertIndex, modProduct);
						}
						else
						{
							items[modItemIndex] = modProduct;
						}
					}
				}
			}


			private static List<int> FindModifiedPackIDs(EntitiesB DB, DateTime cacheTime)
			{
				lock (IndirectlyModifiedProductIDs.SyncRoot)
				{
					// Products edited since cacheTime, either directly or through one of their
					// pieces.
					var products = DB.product.Where(m => m.wr_modified >= cacheTime || m.product_piece.Any(n => n.wr_modified >= cacheTime)).Select(m => m.id).ToList();
					// IDs queued by RegisterIndirectlyModifiedProducts are drained here, under the
					// same lock the registration takes, so none slips in between the add and the
					// clear.
					products.AddRange(IndirectlyModifiedProductIDs);
					IndirectlyModifiedProductIDs.Clear();

					return products;
				}
			}

			internal static bool CacheShouldDoFullReload(EntitiesB DB, DateTime CacheTime)
			{
				// DefaultIfEmpty(DateTime.MinValue) keeps Max from failing on an empty table, and
				// an empty table never forces a reload.
				var maxTreatment = DB.treatment.Select(m => m.wr_modified).DefaultIfEmpty(DateTime.MinValue).Max();
				var maxGrade = DB.grade.Select(m => m.wr_modified).DefaultIfEmpty(DateTime.MinValue).Max();
				var maxSpecies = DB.species.Select(m => m.wr_modified).DefaultIfEmpty(DateTime.MinValue).Max();

				return maxTreatment >= CacheTime || maxGrade >= CacheTime || maxSpecies >= CacheTime;
			}

			internal static SynchronizedCollection<int> IndirectlyModifiedProductIDs { get; set; } = new SynchronizedCollection<int>();
		}

		public static void RegisterIndirectlyModifiedProducts(List<int> productIDs)
		{
			// With caching off nothing drains the queue, so nothing is queued.
			if (!ViewCacheData.CacheEnabled) return;
			lock (ProductStockCache.IndirectlyModifiedProductIDs.SyncRoot)
			{
				foreach (var id in productIDs)
				{
					ProductStockCache.IndirectlyModifiedProductIDs.Add(id);
				}
			}
		}

		public static void UpdateStock()
		{
			// Forces a synchronous refresh of the product_stock view; with caching on, this throws
			// if Start hasn't registered the view.
			if (ViewCacheData.CacheEnabled)
				((CachedView<product_stock>)ViewCache._Cache[typeof(product_stock)]).UpdateItems();
		}

	}
}
