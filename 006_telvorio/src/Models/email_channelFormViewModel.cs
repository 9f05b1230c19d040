using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования email_channel.EmailChannel
    /// </summary>
    public class email_channelFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited email channel entity, bound as a whole by the form.
        /// </summary>
        public email_channel item { get; set; }
    }
}
