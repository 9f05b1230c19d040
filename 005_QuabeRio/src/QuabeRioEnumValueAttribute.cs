/*
 * Attribute for an enum field holding its value id, the owning enum's id, display and short names,
 * sort number and three free-form custom data strings. Helper properties choose a short or
 * combined name, and code_name turns the id back into the field's C# name through EnumDecore.
 */
using System;

namespace QuabeRio {

    public class QuabeRioEnumValueAttribute : Attribute, IhaveId {
        public int id { get; private set; }
        public string name { get; set; }
        public string name_short { get; set; }
        public int enum_id { get; private set; }
        public bool archived { get; set; }

        public string custom_data { get; set; }
        public string custom_data2 { get; set; }
        public string custom_data3 { get; set; }
        public string comment { get; private set; }

        public int? sort_nr { get; set; }
        public string description { get; set; }
        public bool obsolete { get; set; }

        public object select_custom_data {
            // Builds a new anonymous object with properties a, b and c on each read.
            get { return new { a=custom_data, b=custom_data2, c=custom_data3 }; }
        }

        public string name_shorter {
            // A null or empty name_short falls back to name.
            get { return string.IsNullOrEmpty(name_short) ? name : name_short; }
        }
        public string name_both {
            get { return Base.Merge(name_short, name, " - "); }
        }

        public QuabeRioEnumValueAttribute(int id_, string name_, int enum_id_, string comment_ = "", int sort_nr_ = 0,
                                        string name_short_ = "", bool obsolete_ =false) {
            id = id_;
            name = name_;
            enum_id = enum_id_;
            comment = comment_;
            sort_nr = sort_nr_;
            name_short = name_short_;
            obsolete = obsolete_;
        }

        /// <summary>
        /// Leaves id and enum_id at 0 and sort_nr null, while the other constructor sets sort_nr to
        /// 0 by default.
        /// </summary>
        public QuabeRioEnumValueAttribute() {
        }
        public string code_name {
           // Needs enum_id to be registered in EnumDecore, or it throws KeyNotFoundException. When
           // aliases share the number, such as SinglePage and normal with 12, Enum.GetName does
           // not say which name it returns.
           get { return Enum.GetName(EnumDecore.Get(enum_id).my_type, id); }
        }

     }
}
