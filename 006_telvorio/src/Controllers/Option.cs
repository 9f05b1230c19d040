/*
 * Renders one combo-box entry as an HTML option element, with the integer as its value, the name
 * as its text, and the combo-box name as its data-name and, when set, its id.
 */
using System.Security.Cryptography;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace telvorio.Controllers
{
    public class Option
    {
        public string comboBoxName { get; set; }
        public string name { get; set; }
        public int value { get; set; }
        
        /// <summary>
        /// Rebuilt on every read from name and value, and anything assigned to it is discarded.
        /// </summary>
        public string optionTag
        {
            get
            {
                return getHtmlOption(name, value);
            }
            set
            {
            }
        }

        /// <summary>
        /// Make the option tag to return
        /// </summary>
        public string getHtmlOption(string name, int value)
        {
            TagBuilder option = new TagBuilder("option");
            option.MergeAttribute("data-name",comboBoxName);
            option.MergeAttribute("value", value.ToString());
            // With comboBoxName empty, name "Red" and value 3 give the id "Red_option_3".
            option.MergeAttribute("id", !string.IsNullOrEmpty(comboBoxName) ? comboBoxName : name + "_option_" + value.ToString());
            // SetInnerText HTML-encodes the name.
            option.SetInnerText(name);
            return option.ToString();
        }
    }
}
