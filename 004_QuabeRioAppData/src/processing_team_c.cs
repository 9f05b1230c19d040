/*
 * Defines a processing team: an operator plus members, each with a role. It keeps a cached display
 * name in name_c. CacheCalculate rebuilds that name and should run after the operator or member
 * list changes. Passing an Entities context makes it reload each related user and role by key
 * first.
 */
namespace QuabeRio.AppData
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    
    public partial class processing_team_c
    {
        /// <summary>
        /// An alias for wr_user1. Reading or writing either one affects the other.
        /// </summary>
        public wr_user operator1 { get { return wr_user1; } set { wr_user1 = value; } }
        public void CacheCalculate(Entities db_for_force_reload = null)
        {
            this.name_c = NameCalculated(db_for_force_reload);
        }
        /// <summary>
        /// Example: operator "A" with members (user 2, "Saw") and (user 5, "Kiln") gives "A + B:
        /// Saw, C: Kiln". With no members the result is "A + ". Ordering by user_id and then role
        /// id keeps the text stable however the set is enumerated. Without a context, operator1 and
        /// each member's wr_user1 and processing_role must already be loaded.
        /// </summary>
        private string NameCalculated(Entities db_for_force_reload)
        {
            var reload = db_for_force_reload != null;
            if (reload)
                this.operator1 = db_for_force_reload.wr_user.Find(user_id_operator);
            var name = operator1.name_system + " + ";
            var comma = "";
            foreach (var member in this.processing_team_member_c.OrderBy(m => m.user_id).ThenBy(m => m.processing_role_id))
            {
                if (reload)
                {
                    member.wr_user1 = db_for_force_reload.wr_user.Find(member.user_id);
                    member.processing_role = db_for_force_reload.processing_role.Find(member.processing_role_id);
                }
                name += comma + member.wr_user1.name_system + ": " + member.processing_role.name;
                comma = ", ";
            }
            return name;
        }
        public processing_team_c()
        {
            this.processing_step = new HashSet<processing_step>();
            this.processing_team_member_c = new HashSet<processing_team_member_c>();
        }
    
        [Required]
        public int id { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public int user_id_operator { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// AllowEmptyStrings=true lets an empty cached name pass validation. Only null fails, and
        /// any value is limited to 450 characters.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(450)]
        public string name_c { get; set; }
        [Required]
        public int number { get; set; }
    
        public virtual ICollection<processing_step> processing_step { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual wr_user wr_user1 { get; set; }
        public virtual ICollection<processing_team_member_c> processing_team_member_c { get; set; }
    }
}
