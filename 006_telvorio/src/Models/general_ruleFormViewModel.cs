using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования intrastat.GeneralRule
    /// </summary>
    public class general_ruleFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited general rule entity, bound as a whole by the form.
        /// </summary>
        public general_rule item { get; set; }
    }
}
