/*
 * Records that a user belongs to a team under a role, together with the creation time and the
 * creator's id. Its virtual navigation properties point to the role, the team and two wr_user
 * objects; they are set independently of the int ids.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_team_member_c
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int user_id { get; set; }
        [Required]
        public int processing_team_id { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public int processing_role_id { get; set; }
    
        public virtual processing_role processing_role { get; set; }
        public virtual processing_team_c processing_team_c { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual wr_user wr_user1 { get; set; }
    }
}
