/*
 * Pairs an account id with a tag id, both marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class contract_account_tags
    {
        [Required]
        public int account_id { get; set; }
        [Required]
        public int tag_id { get; set; }
    }
}
