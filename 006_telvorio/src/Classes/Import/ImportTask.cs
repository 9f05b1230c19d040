/*
 * Holds the view settings for an import screen and the found/total counts reported after a pull.
 */
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
using Microsoft.AspNet.SignalR;
using telvorio.Hubs;

namespace telvorio.Classes.Import
{
    public class ImportTaskModel : FormModel
    {
        public string ModelName { get; set; }

        public string ControlsPartial { get; set; }

        public string ListUrl { get; set; }

        public string SaveUrl { get; set; }

        public string SaveMappingUrl { get; set; }

        public string OnListErrorMessage { get; set; }

        public string OnSaveErrorMessage { get; set; }

        public int? ConnectionID { get; set; }

        /// <summary>
        /// Defaults both error messages to localized texts via Global.Lb; callers can overwrite
        /// them afterwards.
        /// </summary>
        public ImportTaskModel()
        {
            this.OnListErrorMessage = Global.Lb("Error occured when getting import list!");
            this.OnSaveErrorMessage = Global.Lb("Error occured when importing selected items!");
        }
    }

    public class ImportResult
    {
        public int Total;
        public int Found;
        public string CustomText;

        /// <summary>
        /// Argument order is found then total, the reverse of the field declaration order.
        /// </summary>
        public ImportResult(int found, int total, string customText = null)
        {
            this.Found = found;
            this.Total = total;
            this.CustomText = customText;
        }

        public override string ToString()
        {
            // Returns null when Found plus Total is not positive. Otherwise it gives e.g. Found
            // [New/Total]: 3/5, with CustomText replacing the word Found unless Base.EmptyIsNull
            // yields null for it.
            return this.Found + this.Total > 0 ? $"{Base.EmptyIsNull(this.CustomText) ?? "Found" } [New/Total]: {this.Found}/{this.Total}" : null;
        }
    }
}
