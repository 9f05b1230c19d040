/*
 * Data shapes for the product screen. ProductFormModel gathers a product with its bookings,
 * movements, measurement values, pack steps, history and prices. ProductMovement rows are typed by
 * a set of boolean flags, and PackStep groups the PackWorker entries of a step. ProductHistory
 * holds the product's incoming and outgoing processing rounds. Only PackWorker touches the
 * database, to resolve a user's name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class ProductFormModel : FormModel, IMeasurementValuesModel
    {
        public product item { get; set; }
        public string treatments { get; set; }
        public decimal packPrice { get; set; }         //current value for using on processing screen.
        public decimal? pack_price_change { get; set; }//when set = new value, used in processing functions
        public List<booking> bookings { get; set; }
        public List<ProductMovement> all_movements { get; set; }
        public List<MeasurementValue> MeasurementValues { get; set; }

        public string work_number { get; set; }
        public List<PackStep> steps { get; set; }
        public int? step_id { get; set; }
        public int work_id_made { get; set; }
        public ProductHistory history { get; set; }

        public ProductPrices prices { get; set; }
    }

    /// <summary>
    /// Every price is nullable, so an absent price stays null rather than reading as zero.
    /// </summary>
    public class ProductPrices
    {
        public decimal? price_meters { get; set; }
        public decimal? price_piece { get; set; }
        public decimal? sales_price { get; set; }
        public decimal? sales_price_meters { get; set; }
        public decimal? sales_price_piece { get; set; }
        public decimal? pack_sales_price { get; set; }
    }

    public class ProductLog
    {
        public int id { get; set; }
        public DateTime time { get; set; }
        public string user { get; set; }
        public string type { get; set; }
        public string description { get; set; }
        public string value_before { get; set; }
        public string value_after { get; set; }
        public string value_desc { get; set; }
    }

    /// <summary>
    /// The boolean type_ flags tell which kind of event a row stands for. The constructor starts
    /// all of them false and sort_nr at 0, so a row has no type until a flag is set.
    /// </summary>
    public class ProductMovement
    {
        public bool type_ib_wb { get; set; } //type_invoice_bought and type_work_break
        public bool type_wb { get; set; } //type_work
        public bool type_ob_wb { get; set; } //type_outgoing_bill and type_work_break
        public bool type_movement { get; set; } //type_movement
        public bool type_processing_in { get; set; }
        public bool type_processing_out { get; set; }
        public bool type_processing { get; set; }
        public bool type_log { get; set; }
        
        public ProductMovement()
        {
            this.type_ib_wb = false;
            this.type_processing = false;
            this.type_ob_wb = false;
            this.type_wb = false;
            this.type_movement = false;
            this.type_processing_in = false;
            this.type_processing_out = false;
            this.type_log = false;
            this.sort_nr = 0;
        }

        public string number { get; set; }
        public DateTime? date { get; set; }
        public DateTime? date2 { get; set; }
        public string from { get; set; }
        public int from_id { get; set; }
        public string to { get; set; }
        public int to_id { get; set; }
        public decimal? treatment_price { get; set; }
        public string treatment_price_basis { get; set; }
        public int? treatment_id { get; set; }
        public decimal? transport_price { get; set; }

        public int id { get; set; }
        public int? parameter_id { get; set; }
        public int sort_nr { get; set; }
        public string user_name { get; set; }
        public string link { get; set; }
        public string type_mark { get; set; }
        public string type_mark_class { get; set; }
        public int? user_id { get; set; }
        public DateTime? record { get; set; }
        public DateTime? record2 { get; set; }
        

    }

    //кол и работник
    public class PackStep
    {
        public DateTime started { get; set; }
        public int id { get; set; }
        public int pieces { get; set; }
        public List<PackWorker> workers { get; set; }
    }
    public class PackWorker
    {
        private int _user_id { get; set; }
        /// <summary>
        /// Setting user_id opens its own database context and copies the matching wr_user name into
        /// user_name, which keeps the two in step. If no user has that id, First throws, but the id
        /// is still stored because it is assigned before the lookup.
        /// </summary>
        public int user_id
        {
            get
            {
                return _user_id;
            }
            set
            {
                using (var db = new EntitiesB())
                {
                    _user_id = value;
                    user_name = db.wr_user.First(m => m.id == value).name;
                }
            }
        }
        /// <summary>
        /// Assigning user_name after user_id overrides the name that was looked up.
        /// </summary>
        public string user_name { get; set; }
        public string role_name { get; set; }
        public int role_id { get; set; }
        public int? role_sort_nr { get; set; }
        public int work_id { get; set; }
        
    }

    public class ProductHistory
    {
        public product item { get; set; }
        public List<ProductHistoryRound> rounds_in { get; set;}
        public List<ProductHistoryRound> rounds_out { get; set; }

        /// <summary>
        /// Both round lists start empty, so callers can add rounds without null checks.
        /// </summary>
        public ProductHistory()
        {
            this.rounds_in = new List<ProductHistoryRound>();
            this.rounds_out = new List<ProductHistoryRound>();
        }
    }

    /// <summary>
    /// One round of processing, holding its number together with the products and steps that belong
    /// to it.
    /// </summary>
    public class ProductHistoryRound
    {
        public int number { get; set; }
        public List<product> products { get; set; }
        public List<processing_step> steps { get; set; }

        /// <summary>
        /// The lists start empty, as in ProductHistory.
        /// </summary>
        public ProductHistoryRound()
        {
            this.products = new List<product>();
            this.steps = new List<processing_step>();
        }
    }
}
