using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования nomenclature.Grade
    /// </summary>
    public class gradeFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited grade entity, bound as a whole by the form.
        /// </summary>
        public grade item { get; set; }
    }
}
