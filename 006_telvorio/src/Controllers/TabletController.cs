/*
 * Serves the mobile-layout tablet pages. The entry action redirects to another controller, and a
 * list page gathers up to 50 outbound, going and coming waybills into one model. Several actions
 * only render their views. The settings area pairs a view with two JSON endpoints: one returns
 * non-archived email channels and printers, both sorted by name, plus the current device's name;
 * the other validates a new name and saves it on the current device. Most actions use the base
 * controller's Db, but the waybill list opens and disposes its own EntitiesB context.
 */
namespace telvorio.Controllers
{
    using System;
    using System.Collections.Generic;
    using QuabeRio;
    using QuabeRio.Classes;
    using System.Web.Mvc;
    using System.Linq;

    using QuabeRio.AppData;

    using telvorio.Models;

    [QuabeRio.PageLayout(QuabeRio.PageLayoutType.Mobile)]
    [QuabeRio.BenchCheckAttribute()]
    public partial class TabletController : QuabeRio.DbController
    {
        #region Index
        
        public virtual ActionResult Index()
        {
            return Redirect(Url.Action(MVC.TabletProcessing.Index()));
        }
        
        #endregion

        /// <summary>
        /// A flat projection of a printer row, so the settings JSON carries only these five fields
        /// and not the whole entity.
        /// </summary>
        public class SimplePrinterModel
        {
            public int id { get; set; }

            public string name { get; set; }
            public string address { get; set; }
            public bool archived { get; set; }
            public bool acceptDocuments { get; set; }
        }

        #region WaybillList

        public virtual ActionResult WaybillList()
        {
            using (EntitiesB connB = new EntitiesB())
            {
                TabletWaybillList lst = new TabletWaybillList();
                // Take(50) runs before ToList, so at most 50 rows per list are loaded. Which 50
                // depends on the order the tools methods return.
                lst.outboundWaybills = Classes.TabletWaybill.TabletOutboundWaybillTools
                    .GetWaybills(connB)
                    .Take(50)
                    .ToList();

                lst.goingWaybills = Classes.TabletWaybill.TabletWaybillTools
                    .GetGoingWaybills(connB)
                    .Take(50)
                    .ToList();

                lst.comingWaybills = Classes.TabletWaybill.TabletWaybillTools
                    .GetComingWaybills(connB)
                    .Take(50)
                    .ToList();

                ViewBag.BodyCssClass = "mobilebody";

                // Each list was already loaded by ToList before the using block disposes connB.
                return View(lst);
            }
        }
        
        #endregion

        #region TabletWaybill
        
        public virtual ActionResult TabletWaybill(int id = 0)
        {
            return View();
        }
        
        #endregion

        #region TabletOutboundWaybill
        
        public virtual ActionResult TabletOutboundWaybill(int id = 0)
        {
            return View();
        }
        
        #endregion
        
        #region RoundwoodPurchaseWaybill

        public virtual ActionResult RoundwoodPurchaseWaybill()
        {
            return View();
        }
        
        #endregion

        #region Settings
        
        public virtual ActionResult TabletSettings()
        {
            return View();
        }

        public virtual JsonResult GetSettings()
        {
            List<email_channel> emailChannels = Db.email_channel
                .Where(m => !m.archived)
                .OrderBy(m => m.name)
                .ToList();

            // The projection runs inside the query, so only these columns are read from the
            // database.
            List<SimplePrinterModel> printers = Db.wr_printer
                .Where(m => !m.archived)
                .OrderBy(m => m.name)
                .Select(m => new SimplePrinterModel()
                {
                    id = m.id,
                    name = m.name,
                    address = m.address,
                    archived = m.archived,
                    acceptDocuments = m.accept_documents
                })
                .ToList();

            // The null-conditional sets deviceName to null when Access.Device is null, instead of
            // throwing.
            var result = new
            {
                emailChannels,
                printers,
                deviceName = Access.Device?.name
            };

            return new JsonResponse(result).ToJson();
        }

        public virtual JsonResult SetDeviceName(string name)
        {
            string errorMessage;
            // Validation runs before any database access. On failure the message key is localised
            // through Global.Label and returned with success false, and nothing is saved.
            if (!ValidateDeviceName(name, out errorMessage))
                return new JsonResponse(Global.Label(errorMessage), false).ToJson();

            // Single needs exactly one matching device row and throws otherwise.
            var device = Db.wr_device
                .Single(m => m.id == Access.Device.id);

            device.name = name;
            device.name_manually_modified = true;
            Db.SaveSafe(true);

            return new JsonResponse(Global.Label("Name changed")).ToJson();
        }

        /// <summary>
        /// Rejects only null or empty names, so a whitespace-only name such as "  " passes. On
        /// success errorMessage is "". On failure it holds an unlocalised key for the caller to
        /// label.
        /// </summary>
        public bool ValidateDeviceName(string name, out string errorMessage)
        {
            errorMessage = "";

            if (String.IsNullOrEmpty(name))
            {
                errorMessage = "Name cannot be empty";

                return false;
            }

            return true;
        }

        #endregion

    }
}
