/*
 * Grid row for a user profile with its allow_by_default flag, except_pages text and
 * direct_file_download flag.
 */
namespace telvorio.Models
{
    public class wr_user_profileGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public bool archived { get; set; }
        public bool allow_by_default { get; set; }
        public string except_pages { get; set; }
        public bool direct_file_download { get; set; }
    }
}
