/*
 * Form model carrying enum attributes, their values and the id of the enum currently active.
 */
using System.Collections.Generic;

namespace QuabeRio
{
    public class EnumsFormModel : FormModel
    {
        public List<QuabeRioEnumAttribute> enums { get; set; }
        public List<IEnumValue> values { get; set; }
        public int active_enum_id { get; set; }
    }
}
