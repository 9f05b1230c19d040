using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// The entity a form shows: its kind, id and the links to other documents.
    /// </summary>
    public class FormEntity
    {
        public Entity Entity { get; set; }

        public int Id { get; set; }

        public List<EntityLinkItem> Links { get; set; }

        public FormEntity(EntitiesB db, Entity entity, int id)
        {
            Entity = entity;
            Id = id;
            Links = EntityLink.List(db, entity, id);
        }
    }
}
