using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Модель формы для редактирования contract.ContractType
    /// </summary>
    public class contract_typeFormViewModel : QuabeRio.FormModel
    {
        /// <summary>
        /// The edited record as a whole. The form binds to the contract_type entity rather than to
        /// the grid row model.
        /// </summary>
        public contract_type item { get; set; }
    }
}
