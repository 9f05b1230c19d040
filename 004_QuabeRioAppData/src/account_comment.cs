/*
 * Holds one comment text tied to an account through account_id and to a user reference, with a
 * creation time, creator id and archived flag. The comment may be empty under validation, but not
 * null.
 */
namespace QuabeRio.AppData {
    using System;
    using System.ComponentModel.DataAnnotations;
    public class account_comment {
        [Required]
        public int id { get; set; }
        [Required (AllowEmptyStrings=true)]
        public string comment { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public int account_id { get; set; }
        public virtual account account { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
