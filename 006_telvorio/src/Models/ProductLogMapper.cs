/*
 * Builds the chronological history of one product for display. Movements gathers waybills, hall
 * moves, logs and treatment works into one list of ProductMovement rows and sorts them by date. It
 * then puts the creation entry first and the write-off entry last, and finally fills in user
 * names. Each Add* helper turns one kind of record into rows with its own type flag, type_mark and
 * CSS class. Only the spec logs load more data, from a context they open themselves.
 */
using System.Collections.Generic;
using QuabeRio.AppData;
using System.Linq;
using QuabeRio;
using System.Data.Entity;
using System;
using telvorio.Enums;

namespace telvorio.Models
{
    public class ProductLogMapper
    {
        /// <summary>
        /// The order of steps matters here. The four sourced lists are sorted together, and only
        /// afterwards are creation and write-off placed at the ends, so those two stay first and
        /// last whatever their dates. User names are attached last so that every row, those two
        /// included, gets one.
        /// </summary>
        public static List<ProductMovement> Movements(EntitiesB db, product p)
        {
            List<ProductMovement> all_movements = new List<ProductMovement>();
            // Waybills are reached through their rows for this product, so a waybill holding
            // several rows for the product appears several times in this list.
            AddWaybillsToAllMovements(all_movements,
                db.waybill_row.Where(m => m.product_id == p.id).Select(m => m.waybill).Include(m => m.account).Include(m => m.account1).AsNoTracking().ToList()
                , p.id);
            AddMovementsToAllMovements(all_movements, db.product_movement.Where(m => m.product_id == p.id).Include(m => m.processing_bench).OrderBy(m => m.time_in).AsNoTracking().ToList());
            AddLogsToAllMovements(all_movements, db.product_log.Where(m => m.product_id == p.id && m.description != null).ToList());
            AddTreatmentsToAllMovements(all_movements, db.processing_treatment.Where(m => m.product_id == p.id).Include(m => m.processing_work).ToList());
            // Within the same date, a higher sort_nr comes first.
            all_movements = all_movements.OrderBy(m => m.date).ThenByDescending(m => m.sort_nr).ToList();
            AddCreationToAllMovements(all_movements, p.purchase_waybill, p.work_made, p);
            AddWriteOffToAllMovements(all_movements, db, p.work_used, p);
            AttachUsers(db, all_movements);
			return all_movements;
        }
        /// <summary>
        /// Builds the executor's name from the supplier of the work's contract. When the func_halls
        /// setting is on, the processing bench name is merged in.
        /// </summary>
        static string GetExecutorName(processing_work work)
        {
            var name = work.contract.account_supplier.name;
            if (Global.AppSetting("func_halls")) name = Base.Merge(name, work.processing_bench.name);
            return name;
        }
        /// <summary>
        /// A purchase waybill wins over a producing work. If the product has neither, no creation
        /// row is added.
        /// </summary>
        private static void AddCreationToAllMovements(List<ProductMovement> all_movements, purchase_waybill pur_wb, processing_work work, product p)
        {
            if (pur_wb != null)
            {
                all_movements.Insert(0, new ProductMovement()
                {
                    type_ib_wb = true,
                    id = pur_wb.id,
                    number = pur_wb.number_full + " " + (pur_wb.@checked ? "" : "(" + Global.Label("Not Arrived") + ")"),
                    date = pur_wb.sentdate,
                    from = pur_wb.account_from.name,
                    to = pur_wb.account_to.name,
                    from_id = pur_wb.account_from.id,
                    to_id = pur_wb.account_to.id,
                    user_id = p.wr_creator,
                    link = "InboundWaybill",
                    type_mark = "IbWb",
                    type_mark_class = "movement-type-in",
                    record = p.wr_created,
                    transport_price = pur_wb.transport_cost
                });
            }
            else if (work != null)
                all_movements.Insert(0, new ProductMovement()
                {
                    type_processing_in = true,
                    id = work.id,
                    number = work.number_full + " " + work.processing_bench.name,
                    date = (Classes.Shared.Settings.inventory_value_by_work_date ? work.stock_make :(p.actual_creation ?? work.stock_make)),
                    date2 = Classes.Shared.Settings.inventory_value_by_work_date? work.stock_use:(DateTime?)null,
                    to = GetExecutorName(work),
                    user_id = p.wr_creator,
                    link = "Work",
                    type_mark = "Work",
                    type_mark_class = "movement-type-in",
                    record = p.wr_created
                });

        }
        /// <summary>
        /// Only adds a row when the product was consumed by a work. That row is appended after
        /// sorting, so it always ends the list.
        /// </summary>
        private static void AddWriteOffToAllMovements(List<ProductMovement> all_movements, EntitiesB db, processing_work work_from_stock, product p)
        {
            if (work_from_stock != null)
            {
                all_movements.Add(new ProductMovement()
                {
                    type_processing_out = true,
                    id = work_from_stock.id,
                    number = work_from_stock.number_full + " " + work_from_stock.processing_bench.name,
                    date2 = p.Dusk,
                    from = GetExecutorName(work_from_stock),
                    user_id = null,
                    link = "Work",
                    type_mark = "Work",
                    type_mark_class = "movement-type-out",
                    record = p.Dusk
                });
            }
        }
        /// <summary>
        /// A hall move runs from processing_bench1 to processing_bench. Either side is null when
        /// its bench is missing.
        /// </summary>
        private static void AddMovementsToAllMovements(List<ProductMovement> all_movements, List<product_movement> movements)
        {
            foreach (var m in movements)
            {
                all_movements.Add(new ProductMovement()
                {
                    type_movement = true,
                    id = m.id,
                    date = m.time_in,
                    from = m.processing_bench1 == null ? null : m.processing_bench1.name,
                    to = m.processing_bench==null? null:m.processing_bench.name,
                    user_id = m.wr_creator,
                    type_mark = "Hall",
                    type_mark_class = "movement-type-hall",
                    record = m.time_in
                });
            }
        }

        /// <summary>
        /// pack_id is the product id. It is used to find this product's own row on each waybill,
        /// and the row's creator, creation time and checked flag become the user_id, record and
        /// record2 values.
        /// </summary>
        private static void AddWaybillsToAllMovements(List<ProductMovement> all_movements, List<waybill> waybills, int pack_id)
        {
            foreach (var wb in waybills)
            {
                // Single throws if the waybill has no row for the product or more than one row for
                // it.
                var wr = wb.waybill_row.Single(m => m.product_id == pack_id);
                all_movements.Add(new ProductMovement()
                {
                    type_wb = true,
                    id = wb.id,
                    number = wb.number_full,
                    date = wb.sentdate,
                    from = wb.account_from.name,
                    to = wb.account_to.name,
                    from_id = wb.account_from.id,
                    to_id = wb.account_to.id,
                    transport_price = wb.transport_price.Coalesce() + wb.freight_price.Coalesce() + wb.other_price.Coalesce(),
                    treatment_price = wb.treatment_price,
                    treatment_id = wb.treatment_id,
                    sort_nr=wb.sort_nr,
                    user_id = wr.wr_creator,
                    link = "Waybill",
                    type_mark = "WB",
                    type_mark_class = "movement-type-waybill",
                    record = wr.wr_created,
                    record2 = wr.@checked
                });
            }
        }
        /// <summary>
        /// Most logs map straight across. Spec add and remove logs are turned into outbound-waybill
        /// rows taken from the invoice that parameter_id points to.
        /// </summary>
        private static void AddLogsToAllMovements(List<ProductMovement> all_movements, List<product_log> logs)
        {
            foreach (var log in logs)
            {
                var pm = new ProductMovement()
                {
                    type_log = true,
                    id = log.id,
                    parameter_id = log.parameter_id,
                    number = log.description,
                    date = log.wr_created,
                    from = log.value_before,
                    to = log.value_after,
                    from_id = log.value_id_before.GetValueOrDefault(-1),
                    to_id = log.value_id_after.GetValueOrDefault(-1),
                    type_mark_class = log.log_record_type,
                    user_id = log.wr_creator,
                    record = log.wr_created,
                    record2 = log.record_secondary
                };
                if (new[] {  "remove_pack_from_spec" , "add_pack_to_spec" }.Contains(log.log_record_type))
                {
                    // This opens its own context, since the method is not given the caller's db.
                    // It means one extra query for each spec log.
                    using (var db = new EntitiesB())
                    {
                        // First throws if no invoice has that id.
                        var inv = db.invoice.First(m => m.id == log.parameter_id);
                        pm.number = inv.number_full;
                        // The spec date replaces the log date before the main sort, so these rows
                        // are ordered by invoice spec date.
                        pm.date = inv.spec_date;
                        pm.date2 = inv.sentdate;
                        if (log.log_record_type == "add_pack_to_spec")
                        {
                            pm.from = inv.account_from == null ? "" : inv.account_from.name;
                            // For add logs, a missing sender gives an empty name and id 0, and a
                            // missing receiver falls back to the invoice customer. Remove logs
                            // keep the before and after values from the log.
                            pm.to = inv.account_to == null ? inv.account_customer.name : inv.account_to.name;
                            pm.from_id = inv.account_from == null ? 0 : inv.account_from.id;
                            pm.to_id = inv.account_to == null ? inv.account_customer.id : inv.account_to.id;
                        }
                        pm.type_ob_wb = true;
                        pm.type_log = false;
                        pm.type_mark = "ObWb";
                    }
                }
                all_movements.Add(pm);
            }

        }
        /// <summary>
        /// Adds one row per treatment record of the product, describing the work that changed it.
        /// The row's id is the work id, not the treatment id.
        /// </summary>
        private static void AddTreatmentsToAllMovements(List<ProductMovement> all_movements, List<processing_treatment> pack_changed)
        {
            foreach (var pc in pack_changed)
            {
                var w = pc.processing_work;
                all_movements.Add(new ProductMovement()
                {
                    type_processing = true,
                    id = pc.processing_work_id,
                    date = w.stock_make,
                    date2 = w.stock_use,
                    from = GetProductMovementTo(w, pc),
                    to = Global.Label("Duration") + ": " + (((w.DueTimeDisplay ?? Global.NowLocal) - w.start_time).Days).Display() + " " + Global.Label("days"),
                    to_id = pc.processing_work_id,
                    user_id = pc.wr_creator,
                    number = Global.Label("Changed by work") + " " + w.number_full,
                    link = "Work",
                    type_mark = "Work",
                    type_mark_class = "movement-type-change",
                    record = pc.wr_created,
                    treatment_price = pc.price * pc.product.volume_purchase,
                    treatment_price_basis = (pc.processing_work.price == null) ? null :
                    pc.processing_work.price.Display("n2") + " " + Classes.Shared.Settings.account.currency?.symbol + "/" + ((PriceBasis)pc.processing_work.price_basis_id.GetValueOrDefault((int)PriceBasis.cubic_meter)).GetValue().name_short,
                    treatment_id = w.treatment_id
                });
            }
        }
        /// <summary>
        /// Returns the location account name and bench name joined by a slash. The kiln floor
        /// position is added only when all three coordinates are set.
        /// </summary>
        private static string GetProductMovementTo(processing_work work, processing_treatment treatment)
        {
            string res = work.processing_bench.location.account.name + "/" + work.processing_bench.name;
            // The position is written as y, then x, then z. y and x are shifted to 1-based and z
            // is not, so x=0, y=2, z=1 gives " 3x1x1".
            if (treatment.kiln_floor_x != null && treatment.kiln_floor_y != null && treatment.kiln_floor_z != null)
                res += string.Format(" {0}x{1}x{2}", treatment.kiln_floor_y + 1, treatment.kiln_floor_x + 1, treatment.kiln_floor_z);
            return res;
        }
        /// <summary>
        /// All users are loaded once, and every lookup runs against that in-memory list.
        /// </summary>
        private static void AttachUsers(EntitiesB db, List<ProductMovement> all_movements)
        {
            var users = db.wr_user.ToList();

            foreach (var pm in all_movements)
            {
                if (pm.user_id.HasValue)
                    pm.user_name = (users.FirstOrDefault(m => m.id == pm.user_id.Value) ?? new wr_user()).name;
            }
        }
    }
}
