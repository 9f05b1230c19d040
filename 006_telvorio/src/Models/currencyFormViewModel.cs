using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования nomenclature.Currency
    /// </summary>
    public class currencyFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited currency entity, bound as a whole by the form.
        /// </summary>
        public currency item { get; set; }
    }
}
