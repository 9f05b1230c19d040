/*
 * Attribute placed on an enum type to give it an id, display name, category, its own Type and up
 * to three custom-data meanings. Its value members read the enum's QuabeRioEnumValueAttribute
 * entries from EnumDecore, so they work only after that type has been registered there.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace QuabeRio {
   

    public class QuabeRioEnumAttribute : Attribute {
        public int id { get; private set; }
        public string name { get; private set; }
        public bool archived { get; private set; }
        public string custom_data_meaning { get; private set; }
        public string custom_data_meaning2 { get; private set; }
        public string custom_data_meaning3 { get; private set; }
        public EnumCategory enum_category { get; private set; }
        /// <summary>
        /// EnumDecore registers and looks up values under this type, so it must name the enum the
        /// attribute is placed on.
        /// </summary>
        public Type my_type { get; private set; }
        public string comment { get; set; }

        public QuabeRioEnumAttribute(EnumCategory enum_category_, int id_, Type my_type_,
                                    string name_, string custom_data_meaning_ = "",
                                    string custom_data_meaning2_ = "", string custom_data_meaning3_ = "",
                                    string comment_ = "") {
            id = id_;
            name = name_;
            enum_category = enum_category_;
            my_type = my_type_;
            custom_data_meaning = custom_data_meaning_;
            custom_data_meaning2 = custom_data_meaning2_;
            custom_data_meaning3 = custom_data_meaning3_;
            comment = comment_;
            // archived has a private setter and nothing else in the class sets it, so it stays
            // false.
            archived = false;
        }

        public IEnumerable<QuabeRioEnumValueAttribute> ValuesUnsorted {
            get { return EnumDecore.GetValues(my_type); }
        }

        /// <summary>Jeda po vrstnem redu, nato po imenu </summary>  
        public IEnumerable<QuabeRioEnumValueAttribute> Values {
            // With OrderBy, a null sort_nr sorts before any number. Because the value constructor
            // defaults sort_nr to 0, enums that never set it come out in plain name order.
            get { return  EnumDecore.GetValues(my_type).OrderBy(m => m.sort_nr).ThenBy(m => m.name); }
        }

        /// <summary>
        /// The C# type name, for example "DisplayMode" rather than its display name "Display Mode".
        /// </summary>
        public string code_name {
            get { return my_type.Name; }
        }

        [DebuggerNonUserCode]
        [DebuggerHidden]
        public QuabeRioEnumValueAttribute Value(int id) {
             // Throws KeyNotFoundException for an id not among this enum's registered values.
             return EnumDecore.GetValue(my_type, id);
        }

    }
}
