/*
 * Form model on QuabeRio.FormModel that carries one packaging entity in item, together with three
 * fields for a picture file: a delete flag, a nullable file id and a file name.
 */
using System.Web;
using QuabeRio;

namespace telvorio.Models {
	public class packagingFormViewModel : QuabeRio.FormModel {
		public QuabeRio.AppData.packaging item { get; set; }
		public bool delete_file_id_picture { get; set; }
		public int? file_id_picture_id { get; set; }
		public string file_id_picture_name { get; set; }
	}
}
