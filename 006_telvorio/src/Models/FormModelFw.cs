using QuabeRio;
using telvorio.Classes;
using telvorio.Enums;

namespace telvorio.Models
{
    /// <summary>
    /// Form model of a document that can be made from another one: the source document's kind and id,
    /// whether its packs come along, and the loaded source.
    /// </summary>
    public class FormModelFw : FormModel
    {
        public GoodsRecordOrigin? FwDocType { get; set; }

        public int? FwId { get; set; }

        public bool FwPacks { get; set; }

        public ForwardedDocument ForwardedDocument { get; set; }

        public FormEntity FormEntity { get; set; }
    }
}
