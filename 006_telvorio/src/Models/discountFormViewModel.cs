using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования nomenclature.Discount
    /// </summary>
    public class discountFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited discount entity, bound as a whole by the form.
        /// </summary>
        public discount item { get; set; }
    }
}
