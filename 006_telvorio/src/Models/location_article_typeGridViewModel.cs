/*
 * Links a location_id to a nullable article_type_id with an archived flag, so a row can name a
 * location with no article type.
 */
using System;

namespace telvorio.Models
{
    public class location_article_typeGridViewModel
    {
        public int id { get; set; }
        public int location_id { get; set; }
        public Nullable<int> article_type_id { get; set; }
        public bool archived { get; set; }
    }
}
