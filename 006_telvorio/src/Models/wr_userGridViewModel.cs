/*
 * Grid row for a user. It holds login names, password and key fields, a required profile id,
 * nullable language and display mode ids, contact details, person code and represention_basis,
 * with no logic of its own.
 */
using System;

namespace telvorio.Models
{
    public class wr_userGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string fullname { get; set; }
        public string password { get; set; }
        public int user_profile_id { get; set; }
        public string nt_login { get; set; }
        public Nullable<int> language_id { get; set; }
        public string key { get; set; }
        public bool archived { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string comment { get; set; }
        public Nullable<int> display_mode_id { get; set; }
        public string person_code { get; set; }
        public string represention_basis { get; set; }
    }
}
