/*
 * Collects named option sources for select and radio controls. Each entry is an HtmlComboValues
 * holding the data, the value and text field names, an option label, a radio flag and a translate
 * flag. The many Add overloads fill in defaults ("id", "name", "..") and funnel into the
 * IEnumerable or DataTable forms. SelectLists reuse their own field names, and enum types are
 * first turned into a list by Global.EnumAsList. A null key is stored and looked up as "".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.Mvc;

namespace QuabeRio
{
    public class HtmlComboLists
    {
        /// <summary>
        /// Keys are unique: adding a key that already exists throws ArgumentException from
        /// Dictionary.Add.
        /// </summary>
        protected Dictionary<string, HtmlComboValues> combos;

        public const string STORE_PREFIX = "";
        public const string VALUE_FIELD = "id";
        public const string TEXT_FIELD = "name";
        public const string DEEFAULT_OPTION_LABEL = "..";

        public HtmlComboLists()
        {
            combos = new Dictionary<string, HtmlComboValues>();
        }

        /// <summary>
        /// Main IEnumerable entry point; the shorter IEnumerable, SelectList and enum overloads end
        /// here.
        /// </summary>
        public void Add(string key, IEnumerable data, string value_field, string text_field, string option_label = DEEFAULT_OPTION_LABEL,
            bool radio = false, bool translate = false)
        {
            combos.Add(key   ?? "",
                new HtmlComboValues(data, value_field, text_field, option_label, radio, translate));
        }

        public void Add(string key, IEnumerable data)
        {
            Add(key, data, VALUE_FIELD, TEXT_FIELD, DEEFAULT_OPTION_LABEL);
        }

        public void Add(string key, IEnumerable data, string option_label)
        {
            Add(key, data, VALUE_FIELD, TEXT_FIELD, option_label);
        }

        public void Add(string key, IEnumerable data, bool radio)
        {
            Add(key, data, VALUE_FIELD, TEXT_FIELD, DEEFAULT_OPTION_LABEL, radio);
        }

        public void Add(string key, IEnumerable data, bool radio, bool translate)
        {
            Add(key, data, VALUE_FIELD, TEXT_FIELD, DEEFAULT_OPTION_LABEL, radio, translate);
        }

        /// <summary>
        /// DataTable counterpart of the main entry point, used by the shorter DataTable overloads.
        /// </summary>
        public void Add(string key, DataTable data, string value_field, string text_field, string option_label = DEEFAULT_OPTION_LABEL, 
            bool radio = false, bool translate = false)
        {
            combos.Add(key   ?? "",
                new HtmlComboValues(data, value_field, text_field, option_label, radio, translate));
        }

        public void Add(string key, DataTable data, string option_label = DEEFAULT_OPTION_LABEL)
        {
            Add(key, data, VALUE_FIELD, TEXT_FIELD, option_label);
        }

        public void Add(string key, DataTable data, bool radio = false)
        {
            Add(key, data, VALUE_FIELD, TEXT_FIELD, DEEFAULT_OPTION_LABEL, radio);
        }

        /// <summary>
        /// Stores the supplied values object itself; the radio argument does not change it.
        /// </summary>
        public void Add(string key, HtmlComboValues values, bool radio = false)
        {
            combos.Add(key ?? "", values);
        }

        /// <summary>
        /// A SelectList is an IEnumerable, so this resolves to the IEnumerable overload with the
        /// list's own value and text fields.
        /// </summary>
        public void Add(string key, SelectList data, string option_label = DEEFAULT_OPTION_LABEL)
        {
            Add(key, data, data.DataValueField, data.DataTextField, option_label);
        }

        public void Add(string key, SelectList data, bool radio = false, bool translate = false)
        {
            Add(key, data, data.DataValueField, data.DataTextField, DEEFAULT_OPTION_LABEL, radio, translate);
        }

        public void Add(string key, Type enum_data, bool radio = false, bool translate = false, string option_label = DEEFAULT_OPTION_LABEL)
        {
            Add(key, Global.EnumAsList(enum_data), VALUE_FIELD, TEXT_FIELD, option_label, radio, translate);
        }

        public IEnumerable<string> Keys
        {
            get { return combos.Keys; }
        }

        /// <summary>
        /// Copies every entry of the other list into this one. A key present in both throws partway
        /// through, leaving the entries copied so far in place.
        /// </summary>
        public void Merge(HtmlComboLists other_list)
        {

            foreach (string key in other_list.Keys)
                combos.Add(key, other_list[key]);

        }

        /// <summary>
        /// Maps null to "" like Add does, and returns null rather than throwing for an unknown key.
        /// </summary>
        public HtmlComboValues this[string index]
        {
            get
            {
                string key = index   ?? "";
                HtmlComboValues values = null;

                if (combos.TryGetValue(key, out values))
                    return values;

                //default value (if index invalid)
                return null;
            }
        }
    }

    public class HtmlComboValues
    {
        public object Data;
        public string ValueField;
        public string TextField;
        public string OptionLabel;
        public bool Radio;
        public bool Translate;

        /// <summary>
        /// Uses the same defaults as the list's constants: "id", "name" and "..", with radio and
        /// translate off.
        /// </summary>
        public HtmlComboValues(object data)
        {
            Data = data;
            ValueField = "id";
            TextField = "name";
            OptionLabel = "..";
            Radio = false;
            Translate = false;
        }

        public HtmlComboValues(object data, string value_field, string text_field, string option_label, 
            bool radio, bool translate)
        {
            Data = data;
            ValueField = value_field;
            TextField = text_field;
            OptionLabel = option_label;
            Radio = radio;
            Translate = translate;
        }
    }


}
