using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    /// <summary>
    /// The contract form's data as the client posts it back to ContractController.Save (the shape ContractController.Data sends):
    /// the header, its goods rows (with their deliveries) and expenses; copy and CurrentClientId come from VueModel.
    /// </summary>
    public class ContractView : VueModel
    {
        public contract main { get; set; }
        public List<contract_goods> rows { get; set; }
        public List<contract_expenses> expenses { get; set; }
        public ContractViewCustom custom { get; set; }
    }

    /// <summary>Form state that is no contract column: the contract this one is copied from with a link, and why.</summary>
    public class ContractViewCustom
    {
        public int linked_from_id { get; set; }
        public string linked_from_reason { get; set; }
    }
}
