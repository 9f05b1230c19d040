using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования dev.DevelopmentIssue
    /// </summary>
    public class development_issueFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited development issue entity, bound as a whole by the form.
        /// </summary>
        public development_issue item { get; set; }
    }
}
