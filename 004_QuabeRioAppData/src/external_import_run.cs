/*
 * Log row of one import run with a message, creation time, user id and optional import type id.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    
    public class external_import_run
    {
        [Required]
        public int id { get; set; }
        public string message { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int user_id { get; set; }
        public Nullable<int> import_type_id { get; set; }
    
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_user wr_user { get; set; }

        /// <summary>
        /// Opens its own Entities context and queries wr_user by user_id on every read instead of
        /// using the wr_user navigation. It returns an empty string when no user has that id, and
        /// the context is disposed before returning.
        /// </summary>
        public string user_name
        {
            get
            {
                using (var db = new Entities())
                {
                    var user = db.wr_user
                        .FirstOrDefault(x => x.id == user_id);

                    return user != null ? user.name : string.Empty;
                }
            }
        }
    }
}
