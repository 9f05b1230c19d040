/*
 * Named email channel row with an address of unchecked length and an archived flag.
 */
namespace QuabeRio.AppData
{
    using System.ComponentModel.DataAnnotations;
    
    public class email_channel
    {
        [Required]
        public int id { get; set; }
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string name { get; set; }
        public string email { get; set; }
        [Required]
        public bool archived { get; set; }
    }
}
