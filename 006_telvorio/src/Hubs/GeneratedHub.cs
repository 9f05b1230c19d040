/*
 * Relays notices of saved grid rows between connected SignalR clients and keeps no state of its
 * own. A client calls one of the Save…List methods with the rows it just saved and its user name.
 * The hub forwards both unchanged to every other connection through a client-side handler named
 * after the same entity. Nothing is stored, validated or returned, so persisting the data has to
 * happen before or apart from these calls.
 */
using System.Collections.Generic;
using System.Web;
using Microsoft.AspNet.SignalR;

namespace telvorio.Hubs
{
    /// <summary>
    /// SignalR creates a new hub instance per call, so fields added here would not hold values from
    /// one call to the next.
    /// </summary>
    public class GeneratedHub : Hub
    {
        
        /// <summary>
        /// The row list and user name are forwarded exactly as received, with no checks.
        /// Clients.Others leaves out the calling connection, so the saver gets no echo of its own
        /// change.
        /// </summary>
        public void SaveArticleList(List<telvorio.Models.articleGridViewModel> items, string userName)
        {
            // Others is dynamic, so the handler name is only resolved on the clients at run time.
            // It must match the client-side name character for character, "Brodcast" spelling
            // included.
            this.Clients.Others.BrodcastArticleSaved(items, userName);
        }
        /// <summary>
        /// The method name, the list type and the broadcast name all follow one pattern. A new
        /// entity needs a new method in this shape, plus a client handler with the matching name.
        /// </summary>
        public void SaveArticle_customerList(List<telvorio.Models.article_customerGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastArticle_customerSaved(items, userName);
        }
        public void SaveArticle_minimum_quantityList(List<telvorio.Models.article_minimum_quantityGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastArticle_minimum_quantitySaved(items, userName);
        }
        public void SaveBooking_ruleList(List<telvorio.Models.booking_ruleGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastBooking_ruleSaved(items, userName);
        }
        public void SaveCert_creditList(List<telvorio.Models.cert_creditGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastCert_creditSaved(items, userName);
        }
        public void SaveContract_goods_reportList(List<telvorio.Models.contract_goods_reportGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastContract_goods_reportSaved(items, userName);
        }
        public void SaveContract_row_containerList(List<telvorio.Models.contract_row_containerGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastContract_row_containerSaved(items, userName);
        }
        public void SaveDevelopment_issueList(List<telvorio.Models.development_issueGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastDevelopment_issueSaved(items, userName);
        }
        /// <summary>
        /// The admin variant has its own handler, so clients listening only for the plain
        /// development_issue broadcast never receive it.
        /// </summary>
        public void SaveDevelopment_issue_adminList(List<telvorio.Models.development_issue_adminGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastDevelopment_issue_adminSaved(items, userName);
        }
        public void SaveDiscountList(List<telvorio.Models.discountGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastDiscountSaved(items, userName);
        }
        public void SaveFixed_costList(List<telvorio.Models.fixed_costGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastFixed_costSaved(items, userName);
        }
        public void SaveLoad_move_listList(List<telvorio.Models.load_move_listGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastLoad_move_listSaved(items, userName);
        }
        public void SaveMarking_tableList(List<telvorio.Models.marking_tableGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastMarking_tableSaved(items, userName);
        }
        public void SaveMeasurement_value_listList(List<telvorio.Models.measurement_value_listGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastMeasurement_value_listSaved(items, userName);
        }
        public void SaveProcessing_work_listList(List<telvorio.Models.processing_work_listGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastProcessing_work_listSaved(items, userName);
        }
        /// <summary>
        /// The simple variant is separate from the processing_work_list broadcast above. Each
        /// client has to subscribe to it on its own.
        /// </summary>
        public void SaveProcessing_work_list_simpleList(List<telvorio.Models.processing_work_list_simpleGridViewModel> items, string userName)
        {
            this.Clients.Others.BrodcastProcessing_work_list_simpleSaved(items, userName);
        }
        public void SaveShipment_plan_listList(List<telvorio.Models.shipment_plan_listGridViewModel> items, string userName)
        {
            // As with every method in this hub, userName is passed along only for display on the
            // receiving clients and never checked.
            this.Clients.Others.BrodcastShipment_plan_listSaved(items, userName);
        }
    }
}
