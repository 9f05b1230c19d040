/*
 * Edit model for a processing bench that holds the item and two many-to-many lists. Each list
 * entry wraps a related record with rel_id and an included flag, and a separate
 * new_processing_role object sits next to the role list.
 */
using System.Collections.Generic;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_benchFormViewModel : FormModel
    {
        public processing_bench item { get; set; }
        public List<related_wr_enum_value> wr_enum_value {get; set; }		// many-to-many - wr_enum_value
		public class related_wr_enum_value  {
            public wr_enum_value wr_enum_value { get; set; }
            public int rel_id { get; set; }
            /// <summary>
            /// included is a plain bool, so an entry counts as not included unless it is set.
            /// </summary>
            public bool included { get; set; }
        }
        public List<related_processing_role> processing_role {get; set; }		// many-to-many - processing_role
		public class related_processing_role  {
            public processing_role processing_role { get; set; }
            public int rel_id { get; set; }
            public bool included { get; set; }
        }
        public processing_role new_processing_role { get; set; }		// many-to-many - processing_role
	}
}
