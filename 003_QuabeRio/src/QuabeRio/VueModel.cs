/*
 * Carries an entity id, creator and modifier audit fields, and serialized main and static data for
 * a client-side form; ItemMeta is computed by Global.GetEntityMeta on every read.
 */
using System;

namespace QuabeRio
{
    public class VueModel
    {
        public int id { get; set; }
        public int? wr_creator { get; set; }
        public DateTime? wr_created { get; set; }
        public int? wr_modifier { get; set; }
        public DateTime? wr_modified { get; set; }
        public string ItemMeta { get => Global.GetEntityMeta(this); }
        public string mainData { get; set; }
        public string staticData { get; set; }
        public bool copy { get; set; }
        public string CurrentClientId { get; set; }
        public bool restoreV2 { get; set; }
    }
}
