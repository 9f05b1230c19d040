/*
 * Keeps a process-wide registry of enums marked with QuabeRioEnumAttribute. The static constructor
 * creates three concurrent maps and registers the five built-in enums, and LoadEnums adds every
 * marked type found in an assembly. Add stores the type under its attribute id, builds a map of
 * that enum's value attributes keyed by value id, and also copies each value into a single flat
 * map shared by all enums. Lookups by id or type index straight into these maps, so an
 * unregistered key throws KeyNotFoundException instead of returning null. Get(Type) and Get(Enum),
 * however, read the attribute by reflection on every call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace QuabeRio {
    /// <summary>
    /// Registry of enums marked with QuabeRioEnumAttribute, keyed by enum id, plus each enum's values
    /// keyed by value id and one flat map of all value ids.
    /// </summary>
    public static class EnumDecore {

        /// <summary>
        /// Enum id to enum type; adding a second enum with the same id replaces the first.
        /// </summary>
        private static ConcurrentDictionary<int, Type> _enums;
        private static ConcurrentDictionary<Type, ConcurrentDictionary<int, QuabeRioEnumValueAttribute>> _values;
        /// <summary>
        /// Keyed by value id alone, so if two enums reuse a value id, the one added last wins.
        /// </summary>
        private static ConcurrentDictionary<int, QuabeRioEnumValueAttribute> _all_values;
   
        static EnumDecore() {
            _enums = new ConcurrentDictionary<int, Type>();
            _values = new ConcurrentDictionary<Type, ConcurrentDictionary<int, QuabeRioEnumValueAttribute>>();
            _all_values = new ConcurrentDictionary<int, QuabeRioEnumValueAttribute>();

            // These enums are registered without any assembly scan; all others must come in
            // through LoadEnums.
            Add(typeof(EnumCategory));
            Add(typeof(DisplayMode));
            Add(typeof(FormButtonValue));
            Add(typeof(EmailStatus));
            Add(typeof(PrintingStatus));
        }
      
        #region Active Enums
        public static QuabeRioEnumAttribute Get(int id) {
            // Throws KeyNotFoundException for an id that was never registered. The type found is
            // then read again through reflection.
            return Get(_enums[id]);
        }

        public static QuabeRioEnumAttribute Get<TEnum>() {
            return Get(typeof(TEnum));
        }

        /// <summary>
        /// Reads the attribute straight from the type, so it works for unregistered enums too;
        /// returns null when the type has no QuabeRioEnumAttribute.
        /// </summary>
        public static QuabeRioEnumAttribute Get(Type type) {
            if (type.GetCustomAttributes(typeof(QuabeRioEnumAttribute), false).Length == 0) return null;
            var attrib = (QuabeRioEnumAttribute)type
                                        .GetCustomAttributes(typeof(QuabeRioEnumAttribute), false)[0];
            return attrib;
        }

        /// <summary>
        /// A null value throws here because GetType is called on it; GetValue(Enum) checks for null
        /// first.
        /// </summary>
        public static QuabeRioEnumAttribute Get(Enum value) {
            var type = value.GetType();
            return Get(type);
        }

        public static List<QuabeRioEnumAttribute> AsList(){
            // ConcurrentDictionary enumeration order is not defined, so the list order is not tied
            // to the ids.
            return _enums.Select(m => Get(m.Value)).ToList();
        }
        #endregion




        #region Active Values
        public static IEnumerable<QuabeRioEnumValueAttribute> GetValues(Type type) {
            // Throws KeyNotFoundException when the type was never passed to Add.
            return _values[type].Values;
        }

        /// <summary>
        /// The enum's numeric value is used as the value id, so each field's QuabeRioEnumValue id
        /// must equal its enum number or the lookup misses.
        /// </summary>
        public static QuabeRioEnumValueAttribute GetValue(Enum value) {
            // Unlike the other GetValue overloads, a null value returns null instead of throwing.
            if (value == null)return null;
            var type = value.GetType();
            // Convert.ToInt32 gives the member's number: DisplayMode.Mobile gives 14, which is
            // looked up in DisplayMode's own map. An alias such as DisplayMode.normal also gives
            // 12 and so finds SinglePage's attribute.
            return _values[type][Convert.ToInt32(value)];
        }

        /// <summary>
        /// The debugger attributes keep the debugger from stepping into this method, so a
        /// KeyNotFoundException for a missing type or id shows up at the caller.
        /// </summary>
        [DebuggerNonUserCode]
        [DebuggerHidden]
        public static QuabeRioEnumValueAttribute GetValue(Type type, int value) {
            return _values[type][value];
        }

        public static QuabeRioEnumValueAttribute GetValue(int value) {
            // Searches across all enums by value id: GetValue(54) returns PrintingStatus.Que's
            // attribute without naming the enum.
            return _all_values[value];
        }

        /// <summary>
        /// Hands out the live registry dictionary itself, not a copy built here.
        /// </summary>
        public static ConcurrentDictionary<int, Type> All {
            get { return _enums; }
        }

        #endregion



        #region Load Enums

        public static void LoadEnums(Assembly assembly) {
            // Enums are added in ascending enum_category order, so QuabeRioEnum (1) enums come
            // before ProductEnum (2) ones. If two enums share an id, the one in the higher
            // category overwrites the other in _enums.
            var wrenums =
                GetWREnums(assembly)
                    .Select(m => Get(m))
                    .OrderBy(m => m.enum_category);
                       

            foreach (var item in wrenums) {
                // Registers the type named in the attribute's my_type, not the scanned type, so
                // that argument decides what is actually stored.
                Add(item.my_type);
            }
        }

        private static void Add(Type attributed_enum) {
            // Get returns null for a type without QuabeRioEnumAttribute, so a.id throws
            // NullReferenceException; callers must pass only marked types.
            var a = Get(attributed_enum);
            _enums[a.id] = attributed_enum;

            // A fresh map replaces any earlier one for this type. Entries already written to
            // _all_values are overwritten only where the id repeats.
            var value_dict = new ConcurrentDictionary<int, QuabeRioEnumValueAttribute>();
            foreach (var value in GetEnumValuesDecored(attributed_enum)) {
                // Keyed by the attribute's id, not by the field's numeric value. Two fields with
                // the same attribute id leave only the last one read.
                value_dict[value.id] = value;
                _all_values[value.id] = value;
            }
            _values[attributed_enum] = value_dict;
        }

        private static IEnumerable<QuabeRioEnumValueAttribute> GetEnumValuesDecored(Type type) {

            // GetFields returns the public fields; those without the attribute, such as alias
            // members like DisplayMode.normal, are filtered out below.
            var values = type.GetFields();
            // This sequence is lazy and only runs when Add enumerates it.
            var decored = values
                        .Select(field => field.GetEnumValueAttribute())
                        .Where(m => m != null);

            return decored;
        }

        #endregion

     





        /// <summary>
        /// Returns the first QuabeRioEnumValueAttribute on the field, or null when it has none.
        /// </summary>
        private static QuabeRioEnumValueAttribute GetEnumValueAttribute(
                                                 this FieldInfo field) {
            if (field.GetCustomAttributes(typeof(QuabeRioEnumValueAttribute),
                false).Length == 0) return null;

            return (QuabeRioEnumValueAttribute)field
                  .GetCustomAttributes(typeof(QuabeRioEnumValueAttribute), false)[0];
        }


        /// <summary>
        /// Matches any type carrying QuabeRioEnumAttribute, not only enums.
        /// </summary>
        private static IEnumerable<Type> GetWREnums(Assembly assembly) {
            return assembly.GetTypes()
                            .Where(m => Get(m) != null);  
        }



    }
}
