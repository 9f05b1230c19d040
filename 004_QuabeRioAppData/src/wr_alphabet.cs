/*
 * Holds one symbol per id, where the symbol may be empty or one character but null fails
 * validation.
 */
using System.ComponentModel.DataAnnotations;
namespace QuabeRio.AppData
{
    public partial class wr_alphabet
    {
        [Required(AllowEmptyStrings = true)]
        [StringLength(1)]
        public string symbol { get; set; }

        [Required]
        public int id { get; set; }
    }
}
