/*
 * Holds the settings for one form control (field, label, value, UI type, id, maximum length) and a
 * free attribute dictionary, and derives the control's required flag from that dictionary. Both
 * the dashed and the underscored spelling of the required-rule key are read, and both are cleared
 * when the flag is switched off.
 */
using System;
using System.Collections.Generic;

namespace QuabeRio
{
	public class ControlData
	{
        public const int DEFAULT_WRAPPER_COLUMNS = 1;
		
		public ControlData()
		{
			_attributes = new Dictionary<string, object>();
		}
		
		public string field         { get; set; }
		public string label         { get; set; }
        public string value         { get; set; }
        public string ui_type       { get; set; }
        public string id            { get; set; }
        public int max_length { get; set; }

		private IDictionary<string, object> _attributes;
        
		public IDictionary<string, object> attributes
		{
			get { return _attributes; }
			set { _attributes = value; }
		}

        /// <summary>
        /// Reads through RequiredSet, which gives null when neither key exists. Setting true writes
        /// only the dashed key, so an underscored key that is already present stays in place.
        /// </summary>
        public bool required
        {
            get
            {
                return Base.Coalesce(ControlData.RequiredSet(attributes));
            }
            set
            {
                if (value == true)
                {
                    attributes["data-rule-required"] = "true";
                }
                else
                {
                    attributes.Remove("data-rule-required");
                    attributes.Remove("data_rule_required");
                }
            }
        }

		/// <summary>
		/// Returns null when neither spelling is present, otherwise true if either stored value
		/// converts to true. A missing spelling leaves its variable null, which Convert.ToBoolean
		/// reads as false; a string such as "yes" makes it throw FormatException. Example: dashed
		/// "false" and underscored "True" give true.
		/// </summary>
		public static bool? RequiredSet(IDictionary<string, object> attributes)
		{
			if (attributes.Keys.Contains("data-rule-required") || attributes.Keys.Contains("data_rule_required"))
			{
                object dashed;
                object underscored;
                attributes.TryGetValue("data-rule-required", out dashed);
                attributes.TryGetValue("data_rule_required", out underscored);

				return 
                    Convert.ToBoolean(dashed) ||
                    Convert.ToBoolean(underscored);
			}

			return null;
		}
	}
}
