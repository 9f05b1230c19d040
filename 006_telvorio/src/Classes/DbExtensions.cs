/*
 * Extension wrappers that let callers write db.X(...) on EntitiesB, or call the method on a
 * product, load or article, while the work stays in the static tool classes. Each method passes
 * its arguments through unchanged and returns whatever the tool returns.
 */
using System.Collections.Generic;
using QuabeRio.AppData;
using telvorio.Classes.Roundwood;

namespace telvorio.Classes
{
    /// <summary>
    /// The tools of the non-static classes that controllers call on the context.
    /// </summary>
    public static class DbExtensions
    {
        public static invoice AddWaybillsToInvoice(this EntitiesB db, int invoiceId, List<int> waybillIds) { return InvoiceWaybillAdditionTool.AddWaybillsToInvoice(db, invoiceId, waybillIds); }
        public static invoice RegenerateWaybillInvoice(this EntitiesB db, int waybillId) { return InvoiceRegenerationTool.RegenerateWaybillInvoice(db, waybillId); }
        /// <summary>
        /// Returns the team that Team.SaveHands produces for the step.
        /// </summary>
        public static processing_team_c SaveHands(this EntitiesB db, processing_step db_step, int operator_id, List<processing_hand> hands) { return Team.SaveHands(db, db_step, operator_id, hands); }
        public static void RoundwoodRangeSystemCheckStock(this EntitiesB db, load_move l) { QuantityBased.RoundwoodRangeSystemCheckStock(db, l); }
        /// <summary>
        /// The flag that recalculates from logs is off unless a caller asks for it.
        /// </summary>
        public static void SyncOddments(this EntitiesB db, IEnumerable<load_move> loads, bool recalc_by_logs = false) { WaybillOddmentsSyncTools.SyncOddments(db, loads, recalc_by_logs); }
    }

    /// <summary>
    /// The entity checks that callers write on the pack, load or article.
    /// </summary>
    public static class EntityExtensions
    {
        /// <summary>
        /// The optional supplier, delivery and contract-goods filters default to null and reach the
        /// tool in the same order.
        /// </summary>
        public static contract_row_filled FindBestMatchingDelivery(this product p, bool compare_treatment, int? account_id_supplier = null, int? newDeliveryId = null, int? contract_goods_id = null) { return ProductContractBinding.FindBestMatchingDelivery(p, compare_treatment, account_id_supplier, newDeliveryId, contract_goods_id); }
        public static void CheckLoad(this load_move load) { QuantityBased.CheckLoad(load); }
        public static bool IsNotStock(this article art) { return Common.IsNotStock(art); }
    }
}
