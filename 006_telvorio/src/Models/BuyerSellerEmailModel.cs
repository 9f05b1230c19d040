/*
 * Holds the fields of an email addressed to a buyer, a seller or both, plus the controller and
 * action that the send is forwarded to. When these are left null or empty, they fall back to the
 * Home controller and its SendGenericEmail action.
 */
using QuabeRio;
using System.Linq;
using T4MVCExtensions;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class BuyerSellerEmailModel
    {
        /// <summary>
        /// Backing fields for controllerName and actionName. The getters treat an empty string like
        /// null, so assigning "" brings back the Home/SendGenericEmail default instead of an empty
        /// route.
        /// </summary>
        string _controller;
        string _action;

        public string subject { get; set; }
        public string sellerTo { get; set; }
        public string buyerTo { get; set; }
        public string to { get; set; }
        public string from { get; set; }
        public string body { get; set; }
        public string bcc { get; set; }
        public string prefix { get; set; }
        public string party { get; set; }
        public int formId { get; set; }
        public string form_number { get; set; }
        public bool show_immediately { get; set; }
        /// <summary>
        /// forward email send
        /// </summary>
        public string controllerName { get => string.IsNullOrEmpty(_controller) ? MVC.Home.Name : _controller; set { _controller = value; } }
        /// <summary>
        /// forward email send
        /// </summary>
        public string actionName { get => string.IsNullOrEmpty(_action) ? MVC.Home.ActionNames.SendGenericEmail : _action; set { _action = value; } }
    }
}
