/*
 * Plans a number of packs of one length and ppp for one port account and one contract goods line.
 * It also carries a packs_stock count that has no validation attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class specification_plan
    {
        public int packs_stock { get; set; }

        [Required]
        public int id { get; set; }
        [Required]
        public int account_id_port { get; set; }
        [Required]
        public int contract_goods_id { get; set; }
        [Required]
        public int length { get; set; }
        [Required]
        public int packs { get; set; }
        [Required]
        public int ppp { get; set; }

        public virtual account account { get; set; }
        public virtual contract_goods contract_goods { get; set; }
    }
}
