using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования exintegration.ExternalConnection
    /// </summary>
    public class external_connectionFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited external connection entity, bound as a whole by the form.
        /// </summary>
        public external_connection item { get; set; }
    }
}
