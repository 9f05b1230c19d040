using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования nomenclature.Country
    /// </summary>
    public class countryFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited country entity. The form binds to it directly, not to countryGridViewModel.
        /// </summary>
        public country item { get; set; }
    }
}
