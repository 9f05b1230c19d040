/*
 * Gives enum-value classes three display labels for their custom data fields, each found through
 * EnumDecore from the subclass's main_enum_id. Each getter returns the matching meaning only when
 * EnumDecore.All has the id and that meaning is non-empty; otherwise it returns an empty string,
 * never null.
 */
using System;
using CM=System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;

namespace QuabeRio
{
    public abstract class EnumValueCommon
    {
        /// <summary>
        /// Subclasses supply this key into EnumDecore.All; all three display properties depend on
        /// it.
        /// </summary>
        public abstract int main_enum_id { get; }
        public string display_custom_data { get { return (EnumDecore.All.ContainsKey(main_enum_id) && !String.IsNullOrEmpty(EnumDecore.Get(EnumDecore.All[main_enum_id]).custom_data_meaning) ? EnumDecore.Get(EnumDecore.All[main_enum_id]).custom_data_meaning : String.Empty); } }
        public string display_custom_data2 { get { return (EnumDecore.All.ContainsKey(main_enum_id) && !String.IsNullOrEmpty(EnumDecore.Get(EnumDecore.All[main_enum_id]).custom_data_meaning2) ? EnumDecore.Get(EnumDecore.All[main_enum_id]).custom_data_meaning2 : String.Empty); } }
        public string display_custom_data3 { get { return (EnumDecore.All.ContainsKey(main_enum_id) && !String.IsNullOrEmpty(EnumDecore.Get(EnumDecore.All[main_enum_id]).custom_data_meaning3) ? EnumDecore.Get(EnumDecore.All[main_enum_id]).custom_data_meaning3 : String.Empty); } }
    }
}
