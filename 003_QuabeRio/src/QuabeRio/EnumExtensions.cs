/*
 * Converts an enum value attribute into a detached wr_enum_value entity exposed as IEnumValue,
 * copying its id, labels, sort, archived flag and custom data.
 */
using QuabeRio.AppData;

namespace QuabeRio
{
    public static class EnumExtensions
    {
        public static IEnumValue ToEnumValue(this QuabeRioEnumValueAttribute wrenum)
        {
            return new wr_enum_value { id = wrenum.id, name = wrenum.name, enum_id = wrenum.enum_id, description = wrenum.description, comment = wrenum.comment, sort_nr = wrenum.sort_nr, archived = wrenum.archived, custom_data = wrenum.custom_data, custom_data2 = wrenum.custom_data2, custom_data3 = wrenum.custom_data3 };
        }
    }
}
