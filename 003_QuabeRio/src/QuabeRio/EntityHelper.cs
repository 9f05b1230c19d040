/*
 * Builds one wr_entity row per distinct value of the Entity enum. The id is the numeric value,
 * code_name is the member name, and name is the member's Description attribute, or the member name
 * when there is none. GetDescription is an extension on any enum that reads that attribute by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using QuabeRio.AppData;

namespace QuabeRio
{
    public static class EntityHelper
    {
        public static List<QuabeRio.AppData.wr_entity> Map()
        {
            List<QuabeRio.AppData.wr_entity> el = new List<QuabeRio.AppData.wr_entity>();

            // Distinct merges members that share a numeric value, so each id appears once, and
            // GetName returns just one of the names for it.
            foreach (Entity entity in Enum.GetValues(typeof(Entity)).Cast<Entity>().Distinct())
            {
                string entity_code_name = Enum.GetName(typeof(Entity), entity);
                string entity_name = GetDescription(entity);

                var e = new QuabeRio.AppData.wr_entity()
                {
                    id = (int)entity,
                    code_name = entity_code_name,
                    name = entity_name ?? entity_code_name
                };

                el.Add(e);
            }

            return el;
        }


        public static string GetDescription(this Enum value)
        {
            // An undefined number or a combination of flags formats as digits or a comma list,
            // which matches no field, so null is returned.
            FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null) return null;
            DescriptionAttribute da = (DescriptionAttribute)fi.GetCustomAttribute(typeof(DescriptionAttribute));
            return da?.Description;
        }
    }
}
