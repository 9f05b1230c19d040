/*
 * A form model gathers processing output candidates and flattens itself, and each candidate in
 * options, into anonymous objects for the client. ToClientData on the model builds its option
 * array by calling ToClientData on each candidate in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models {
	public class GenerateOutputsModel : QuabeRio.FormModel {
		public GenerateOutputsModel() {
			// Starting with an empty list lets OptionsToClientData loop without a null check,
			// unless a caller later assigns null.
			options = new List<ProcessingOutputCandidate>();
		}

		public List<ProcessingOutputCandidate> options { get; set; }
		public int id { get; set; }
		public string work_number { get; set; }
		public string contract_number { get; set; }
		public string mark { get; set; }
		public int? contract_id { get; set; }
		public int bench_id { get; set; }

		public object ToClientData() {
			return new {
				id,
				work_number,
				contract_number,
				mark,
				contract_id,
				bench_id,
				options = OptionsToClientData()
			};
		}

		private object[] OptionsToClientData() {
			List<object> list = new List<object>();
			foreach (ProcessingOutputCandidate candidate in options) {
				list.Add(candidate.ToClientData());
			}
			return list.ToArray();
		}
	}

	public class ProcessingOutputCandidate {
		public processing_output output { get; set; }
		public int? packs { get; set; }
		public int? by_length_id { get; set; }
		public DateTime? due { get; set; }
		public decimal existing_meters { get; set; }
		public int existing_packs { get; set; }
		public TimberData existing_data { get; set; }
		public bool connected { get; set; }
		public int output_price_basis_id { get; set; }
		public bool selected { get; set; }

		/// <summary>
		/// Only output.id is read, so output must be set. existing_data may be null, and then
		/// existing_data_meters is sent as null.
		/// </summary>
		public object ToClientData() {
			return new {
				id = output.id,
				packs,
				by_length_id,
				due,
				existing_meters,
				existing_packs,
				existing_data_meters = existing_data?.meters,
				connected,
				output_price_basis_id,
				selected
			};
		}
	}
}
