/*
 * Maps a local record id to a name and number in an external system for an account.
 * mapping_type_id says which kind of local record local_id refers to. Mapping_type exposes that id
 * as ExternalMappingType in both directions. IsLocalArchived uses that type to choose the table
 * where local_id is looked up and its archived flag is read. account_id_reverse is an optional
 * second account id.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    using QuabeRio.AppData;
    using static QuabeRio.Base;

    using telvorio.Enums; 
    
    public class external_mapping
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int local_id { get; set; }
        [Required]
        public int mapping_type_id { get; set; }
        [Required]
        public int account_id { get; set; }
        [StringLength(100)]
        public string external_name { get; set; }
        /// <summary>
        /// Up to 100 characters; empty is allowed but null fails validation.
        /// </summary>
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string external_number { get; set; }
        public Nullable<int> account_id_reverse { get; set; }
    
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }

        /// <summary>
        /// Opens a new context and runs one query on each read. Example: type Grade with local_id 7
        /// returns the archived flag of grade 7. A missing row, or a type with no branch here,
        /// gives false. Account and AccountSec both look in the account table.
        /// </summary>
        public bool IsLocalArchived
        {
            get
            {
                using (var db = new Entities())
                {
                    if (this.Mapping_type == ExternalMappingType.Account || this.Mapping_type == ExternalMappingType.AccountSec)
                    {
                        return db.account.FirstOrDefault(m => m.id == local_id)?.archived ?? false;
                    }
                    else if (this.Mapping_type == ExternalMappingType.Grade)
                    {
                        return db.grade.FirstOrDefault(m => m.id == local_id)?.archived ?? false;
                    }
                    else if (this.Mapping_type == ExternalMappingType.Species)
                    {
                        return db.species.FirstOrDefault(m => m.id == local_id)?.archived ?? false;
                    }
                    else if (this.Mapping_type == ExternalMappingType.Article)
                    {
                        return db.article.FirstOrDefault(m => m.id == local_id)?.archived ?? false;
                    }
                    else if (this.Mapping_type == ExternalMappingType.Profile)
                    {
                        return db.profile.FirstOrDefault(m => m.id == local_id)?.archived ?? false;
                    }
                    else if (this.Mapping_type == ExternalMappingType.Impregnation)
                    {
                        return db.treatment_impregnation.FirstOrDefault(m => m.id == local_id)?.archived ?? false;
                    }
                    else if (this.Mapping_type == ExternalMappingType.Paint)
                    {
                        return db.treatment_paint.FirstOrDefault(m => m.id == local_id)?.archived ?? false;
                    }
                    else if (this.Mapping_type == ExternalMappingType.Shape)
                    {
                        return db.treatment_shape.FirstOrDefault(m => m.id == local_id)?.archived ?? false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Casts mapping_type_id to the enum and back, and the setter writes the column directly,
        /// so the two cannot drift apart.
        /// </summary>
        public ExternalMappingType Mapping_type
        {
            get
            {
                return (ExternalMappingType)this.mapping_type_id;
            }
            set
            {
                this.mapping_type_id = (int)value;
            }
        }
    }
}
