/*
 * Child row pairing an article with one allowed length; implementing IHaveLength lets
 * ArticleLengthSet.SyncFromModel add and remove these rows.
 */
namespace QuabeRio.AppData
{
    using System.ComponentModel.DataAnnotations;
    
    public partial class article_length : IHaveLength
    {
        [Required]
        public int article_id { get; set; }
        [Required]
        public int length { get; set; }
    
        public virtual article article { get; set; }
    }
}
