using System.Data.Entity;
using Microsoft.AspNet.SignalR;
using System.Web.Http;
using QuabeRio.Web.Security;
using System.Web;
using WoodpeckerOffice;
using EVR;
using System.Data.SqlClient;
using QuabeRio.Core.Framework.WebAPI;
#region QuabeRio using statments

#endregion

namespace telvorio.Controllers {
    /// <summary>
    /// Request body naming one product line to remove from one waybill; both ids are plain ints and
    /// default to 0 when absent.
    /// </summary>
    public class WaybillDeleteProduct {

        public int product_id {
            get;
            set;
        }


        public int waybill_id {
            get;
            set;
        }


    }
}
