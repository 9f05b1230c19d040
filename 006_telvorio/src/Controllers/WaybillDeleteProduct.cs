/*
 * Plain holder pairing a product identifier with a waybill identifier; it has no logic or
 * validation.
 */
using System.Data.Entity;
using Microsoft.AspNet.SignalR;
using System.Web.Http;
using System.Web;
using EVR;
using System.Data.SqlClient;
#region QuabeRio using statments

#endregion

namespace telvorio.Controllers {
    public class WaybillDeleteProduct {

        public int product_id {
            get;
            set;
        }


        /// <summary>
        /// Unset values stay zero.
        /// </summary>
        public int waybill_id {
            get;
            set;
        }


    }
}
