/*
 * Links one account to one tag: account_id and tag_id hold the keys, while account and account_tag
 * expose the linked objects.
 */
namespace QuabeRio.AppData {
    using System.ComponentModel.DataAnnotations;
    public class account_tag_rel {
        [Required]
        public int id { get; set; }
        [Required]
        public int account_id { get; set; }
        [Required]
        public int tag_id { get; set; }
        public virtual account account { get; set; }
        public virtual account_tag account_tag { get; set; }
    }
}
