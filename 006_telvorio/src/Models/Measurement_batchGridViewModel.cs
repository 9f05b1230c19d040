/*
 * Grid row for measurement batches with an id, a name and an archived flag that reads false when
 * unset.
 */
using System.Web;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Models {
	public class measurement_batchGridViewModel {
		public int id { get; set; }
		public string name { get; set; }
		public bool archived { get; set; }
	}
}
