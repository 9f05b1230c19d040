/*
 * Carries one invoice line as settable properties: the invoice id, the product, treatment and
 * grade names, sizes, pack count, volume and pricing.
 */
namespace telvorio.Controllers
{
    public class InvoiceRowDTO
    {
        public int invoice_id { get; set; }
        /// <summary>
        /// The product name
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// The treatment name for the product
        /// </summary>
        public string treatment_name { get; set; }
        public string grade_name { get; set; }

        /// <summary>
        /// The optional buyers ref field
        /// </summary>
        public string buyers_ref { get; set; }
        public string intrastat { get; set; }
        /// <summary>
        /// An unset height or width reads as 0, while the nullable cut sizes can stay empty.
        /// </summary>
        public int height { get; set; }
        public int? height_cut { get; set; }
        public int? width_cut { get; set; }
        public int width { get; set; }
        /// <summary>
        /// Length is kept as text, unlike the integer height and width.
        /// </summary>
        public string length { get; set; }
        public decimal? expenses_price { get; set; }
        public int? packs { get; set; }
        public decimal volume { get; set; }
        /// <summary>
        /// Price and expenses price are nullable, so a row can carry a volume with no price.
        /// </summary>
        public decimal? price { get; set; }
        public int? expenses_type_id { get; set; }
        public int? cert_id { get; set; }
        public int? pefc_s1 { get; set; }
    }
}
