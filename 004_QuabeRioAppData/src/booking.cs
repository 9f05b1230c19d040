using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Customer booking with rules, products, invoices and processing work.
    /// </summary>
    public class booking
    {
        /// <summary>
        /// Every collection starts empty so a new booking can be filled before it is saved.
        /// </summary>
        public booking()
        {
            this.booking_product = new HashSet<booking_product>();
            this.booking_rule = new HashSet<booking_rule>();
            this.invoice = new HashSet<invoice>();
            this.processing_work = new HashSet<processing_work>();
        }

        /// <summary>
        /// ID.
        /// </summary>
        [Required] // PK.
        public int id { get; set; }

        /// <summary>
        /// Bokningsnummer.
        /// </summary>
        [Required]
        public int number { get; set; }

        /// <summary>
        /// Benämning.
        /// </summary>
        [StringLength(100)]
        public string name { get; set; }

        /// <summary>
        /// Bokningsnummersuffix.
        /// </summary>
        [StringLength(10)]
        public string number_suffix { get; set; }

        /// <summary>
        /// Skapad av.
        /// </summary>
        [Required]
        public int wr_creator { get; set; }

        /// <summary>
        /// Skapad.
        /// </summary>
        [Required]
        public DateTime wr_created { get; set; }

        /// <summary>
        /// Kommentar.
        /// </summary>
        public string comment { get; set; }

        /// <summary>
        /// Arkiverad.
        /// </summary>
        [Required]
        public bool archived { get; set; }

        /// <summary>
        /// Fri beskrivning.
        /// </summary>
        public string free_description { get; set; }

        /// <summary>
        /// Endast för motparten.
        /// </summary>
        [Required]
        public bool is_private { get; set; }

        /// <summary>
        /// Visas hos användare.
        /// </summary>
        public int? user_id_shared_with { get; set; }

        /// <summary>
        /// Faktisk höjd.
        /// </summary>
        public decimal? height_actual { get; set; }

        /// <summary>
        /// Faktisk bredd.
        /// </summary>
        public decimal? width_actual { get; set; }

        /// <summary>
        /// Längd.
        /// </summary>
        public int? length { get; set; }

        /// <summary>
        /// Lägsta längd.
        /// </summary>
        public int? length_min { get; set; }

        /// <summary>
        /// Art.
        /// </summary>
        public int? species_id { get; set; }

        /// <summary>
        /// Hydda.
        /// </summary>
        public int? treatment_id { get; set; }

        /// <summary>
        /// Sortering.
        /// </summary>
        public int? cert_id { get; set; }

        /// <summary>
        /// Förädlingsraden som produktionsavdelningen tilldelat för tillverkning av bokningen.
        /// </summary>
        public int? processing_partition_id { get; set; }

        /// <summary>
        /// Sorteringsgrupp.
        /// </summary>
        public int? grade_id { get; set; }

        /// <summary>
        /// Stockkund.
        /// </summary>
        public int? account_id_stock { get; set; }

        /// <summary>
        /// Packperiod (ppp)(vecka).
        /// </summary>
        public int? ppp { get; set; }

        /// <summary>
        /// Märke.
        /// </summary>
        [StringLength(100)]
        public string mark { get; set; }

        /// <summary>
        /// Använda till packning även om överboka kvantitet finns i lager.
        /// </summary>
        [Required]
        public bool bind_future_packs { get; set; }

        /// <summary>
        /// Ok med plankar med varierande längder i samma pack.
        /// </summary>
        [Required]
        public bool mixed_length_packs { get; set; }

        /// <summary>
        /// En rad per artikel i order.
        /// </summary>
        [Required]
        public bool print_row_per_product { get; set; }

        /// <summary>
        /// Ingen sufix i ordernr.
        /// </summary>
        [Required]
        public bool print_count_no_suffix { get; set; }

        /// <summary>
        /// Volym.
        /// </summary>
        public decimal? volume { get; set; }

        /// <summary>
        /// Antal bitar.
        /// </summary>
        public int? pieces { get; set; }

        /// <summary>
        /// Löplängd.
        /// </summary>
        public decimal? meters { get; set; }

        /// <summary>
        /// Senaste avstämning mot faktiska lagret.
        /// </summary>
        public DateTime? inventory_check_date { get; set; }

        /// <summary>
        /// Matchningsmetod.
        /// </summary>
        public int? rule_matching_type_id { get; set; }

        /// <summary>
        /// Autogenererad.
        /// </summary>
        [Required]
        public bool generated { get; set; }

        /// <summary>
        /// Ordernummer.
        /// </summary>
        public int? shipment_id { get; set; }

        /// <summary>
        /// Skriv ut blankningskvantitet.
        /// </summary>
        [Required]
        public bool print_volume_sales { get; set; }

        /// <summary>
        /// Skriv ut manuellt angiven inköpsvolym.
        /// </summary>
        [Required]
        public bool print_volume_purchase { get; set; }

        /// <summary>
        /// Grupper(sorterings).
        /// </summary>
        public int? print_group_by_id { get; set; }

        /// <summary>
        /// Kopplingen mellan en bokning och konto.
        /// </summary>
        public virtual account account { get; set; }

        /// <summary>
        /// Sorteringsgrupp.
        /// </summary>
        public virtual grade grade { get; set; }
        /// <summary>
        /// Products bound to this booking.
        /// </summary>
        public virtual ICollection<booking_product> booking_product { get; set; }
        /// <summary>
        /// Matching rules for this booking; each rule has a priority.
        /// </summary>
        public virtual ICollection<booking_rule> booking_rule { get; set; }
        public virtual shipment shipment { get; set; }
        public virtual species species { get; set; }
        public virtual treatment treatment { get; set; }
        /// <summary>
        /// Four navigations share the wr_enum_value type. The numbered suffix alone does not tell
        /// which foreign key each one follows.
        /// </summary>
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value wr_enum_value3 { get; set; }
        public virtual wr_user wr_user { get; set; }
        public virtual ICollection<invoice> invoice { get; set; }
        public virtual ICollection<processing_work> processing_work { get; set; }

        /// <summary>
        /// Bokningsnummer med suffix.
        /// </summary>
        public string number_full { get { return Base.Merge(number.ToString(), number_suffix, "/"); } }

        /// <summary>
        /// Namn
        /// </summary>
        public string number_name { get { return Base.Merge(number_full, name, " "); } }
    }
}
