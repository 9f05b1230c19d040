/*
 * Entity row for a processing work job on a bench under a contract. It holds schedule, numbering,
 * status flags, audit fields and related steps, products, treatments and waybills. Computed
 * properties build display numbers and flatten or rename navigations. StartTime and DueTimeDisplay
 * keep due_time, stock_make and stock_use in step. WorkStockDates decides whether the stock dates
 * follow the work dates or keep a value once set.
 */
namespace QuabeRio.AppData {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;

	public partial class processing_work {
		/// <summary>
		/// Every collection starts empty, so a new object can be enumerated or added to without
		/// null checks. loads_made and loads_used rely on processing_step being non-null.
		/// </summary>
		public processing_work() {
			this.processing_output_group = new HashSet<processing_output_group>();
			this.processing_step = new HashSet<processing_step>();
			this.processing_treatment = new HashSet<processing_treatment>();
			this.product = new HashSet<product>();
			this.product1 = new HashSet<product>();
			this.split_in = new HashSet<split_in>();
			this.waybill = new HashSet<waybill>();
			}

		[Required]
		public int id { get; set; }
		[Required]
		public System.DateTime start_time { get; set; }
		[Required]
		public System.DateTime due_time { get; set; }
		[Required]
		public int processing_bench_id { get; set; }
		[Required]
		public bool archived { get; set; }
		public System.Nullable<int> number { get; set; }
		public System.Nullable<int> sort_nr { get; set; }
		public System.Nullable<int> work_status_id { get; set; }
		public string comment { get; set; }
		[StringLength(100)]
		public string number_prefix { get; set; }
		[StringLength(100)]
		public string number_suffix { get; set; }
		public System.Nullable<int> price_basis_id { get; set; }
		public System.Nullable<decimal> price { get; set; }
		[Required]
		public bool has_unknown_pack { get; set; }
		[Required]
		public bool keep_pack { get; set; }
		[Required]
		public bool keep_number_base { get; set; }
		[Required]
		public bool show_actual_creation_time { get; set; }
		[Required]
		public bool do_not_match_contracts { get; set; }
		public System.Nullable<int> external_id { get; set; }
		public System.Nullable<int> grade_id_rejected { get; set; }
		public System.Nullable<System.DateTime> actual_started_c { get; set; }
		public string instructions { get; set; }
		[Required]
		public int wr_creator { get; set; }
		[Required]
		public System.DateTime wr_created { get; set; }
		public System.Nullable<decimal> multiplicity_material { get; set; }
		[Required]
		public int contract_id { get; set; }
		public System.Nullable<int> treatment_id { get; set; }
		public System.Nullable<System.DateTime> instructions_understood { get; set; }
		public System.Nullable<decimal> duration_hours { get; set; }
		[Required]
		public System.DateTime stock_make { get; set; }
		[Required]
		public System.DateTime stock_use { get; set; }
		[Required]
		public bool hour_based { get; set; }
		[Required]
		public System.DateTime wr_modified { get; set; }
		[Required]
		public int wr_modifier { get; set; }
		public System.Nullable<int> booking_id { get; set; }
		public string material_comment { get; set; }
		public System.Nullable<int> processing_work_group_id { get; set; }
		public System.Nullable<int> measurement_batch_id { get; set; }
		[Required]
		public bool price_change { get; set; }
		[StringLength(100)]
		public string invoice_nr { get; set; }
		[StringLength(100)]
		public string waybill_nr { get; set; }
		/// <summary>
		/// Puts hyphens only next to non-empty parts. Prefix "A", number 12 and suffix "B" give
		/// "A-12-B"; with no prefix or suffix the result is "12". A null number adds nothing, since
		/// Nullable ToString returns an empty string.
		/// </summary>
		public string number_full {
			get {
				string r = this.number_prefix;
				if(!string.IsNullOrEmpty(this.number_prefix)) r = r + "-";
				r = r + this.number.ToString();
				if(!string.IsNullOrEmpty(this.number_suffix)) r = r + "-";
				r = r + this.number_suffix;
				return r;
				}
			}
		/// <summary>
		/// Reads contract.number_full, so contract must be non-null when this is read.
		/// </summary>
		public string number_w_order {
			get {
				return this.number_full + " (" + this.contract.number_full + ")";
				}
			}
		public virtual booking booking { get; set; }
		/// <summary>
		/// Gathers load_move1 from every step into a new list on each read, so adding to the result
		/// changes no step. loads_used does the same with load_move.
		/// </summary>
		public ICollection<load_move> loads_made {
			get { return processing_step.SelectMany(step => step.load_move1).ToList(); }
			}
		public ICollection<load_move> loads_used {
			get { return processing_step.SelectMany(step => step.load_move).ToList(); }
			}
		/// <summary>
		/// products_used and products_made return the product and product1 collections directly
		/// under clearer names.
		/// </summary>
		public ICollection<product> products_used {
			get { return this.product; }
			}
		public ICollection<product> products_made {
			get { return this.product1; }
			}

		/// <summary>
		/// The cast to int? makes Max return null on an empty table instead of throwing, so the
		/// first number is 1. If the highest number is 41, the result is 42.
		/// </summary>
		public static int NextNumber(Entities db) {
			return db.processing_work.Max(g => (int?)g.number).GetValueOrDefault() + 1;
			}

		public System.DateTime StartTime {
			get { return this.start_time; } 
			set {
				// This check must run before start_time is overwritten. A due_time equal to the
				// old start, or unset, moves with the new start, and so does stock_use unless
				// WorkStockDates is on. Example: start and due both 08:00, set 09:00, due becomes
				// 09:00.
				if(this.start_time == this.due_time || this.due_time == DateTime.MinValue) {
					due_time = value;
					if( ! WorkStockDates) {
						this.stock_use = value;
						}
					}
				this.start_time = value;
				// stock_make follows the start, unless WorkStockDates is on and stock_make already
				// holds a value.
				if( ! WorkStockDates || this.stock_make == DateTime.MinValue) {
					this.stock_make = value;
					}
				}
			}

		/// <summary>
		/// Shows no due time when it equals the start or is unset. Setting null puts due_time back
		/// to start_time. stock_use then follows due_time under the same rule stock_make follows in
		/// StartTime.
		/// </summary>
		public DateTime? DueTimeDisplay {
			get { return due_time == this.start_time || due_time == DateTime.MinValue ? (DateTime?)null : due_time; }
			set {
				if( ! value.HasValue)
					due_time = this.start_time;
				else
					due_time = value.Value;
				if( ! WorkStockDates || this.stock_use == DateTime.MinValue) {
					this.stock_use = due_time;
					}
				}
			}

		/// <summary>
		/// The setting is read again on every access; nothing here caches it.
		/// </summary>
		public static bool WorkStockDates { get { return Base.AppSetting("woody_work_stock_dates"); } }

		public bool IsFinished {
			get { return this.work_status_id == (int)telvorio.Enums.ProcessingWorkStatus.Finished; }
			}
		/// <summary>
		/// Treats 0, the int default, as no id assigned.
		/// </summary>
		public bool HasID
			{
			get { return this.id != 0; }
			}
		public virtual contract contract { get; set; }
		public virtual measurement_batch measurement_batch { get; set; }
		public virtual processing_bench processing_bench { get; set; }
		public virtual ICollection<processing_output_group> processing_output_group { get; set; }
		public virtual ICollection<processing_step> processing_step { get; set; }
		public virtual ICollection<processing_treatment> processing_treatment { get; set; }
		public virtual processing_work_group processing_work_group { get; set; }
		public virtual treatment treatment { get; set; }
		public virtual wr_enum_value wr_enum_value { get; set; }
		public virtual wr_enum_value wr_enum_value1 { get; set; }
		public virtual wr_user wr_user { get; set; }
		public virtual ICollection<product> product { get; set; }
		public virtual ICollection<product> product1 { get; set; }
		public virtual ICollection<split_in> split_in { get; set; }
		public virtual ICollection<waybill> waybill { get; set; }
	}
}
