using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования nomenclature.DiscountCode
    /// </summary>
    public class discount_codeFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited discount code entity, bound as a whole by the form.
        /// </summary>
        public discount_code item { get; set; }
    }
}
