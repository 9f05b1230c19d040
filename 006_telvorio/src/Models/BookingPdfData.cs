/*
 * Builds the data behind a booking PDF inside one database context, all in the constructor. It
 * loads the booking and its product ids and picks a size/volume mode from the booking's print
 * flags. It then hands these to PackListData and adds one anonymous row per printable pack. Every
 * row repeats the same header values (title, account name, current local date, creator,
 * description and translated column labels) next to its pack.
 */
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Enums;
using static QuabeRio.Access;

namespace telvorio.Models
{
    public class BookingPdfData : PdfDataHelper
    {
        #region Fields

        #endregion
        #region Properties
        public booking booking { get; set; }
        public PackListData data { get; set; }

        #endregion
        public BookingPdfData(int id)
        {
            using (var db = new EntitiesB())
            {
                #region Get Data

                // Single throws when no booking has this id, so a missing id fails the whole
                // construction.
                booking = db.booking.Single(m => m.id == id);

                SetLanguage(User.language);

                var products_ids = db.booking_product.Where(m => m.booking_id == id).Select(m => m.product_id).ToList();

                //Sizes
                SizesSelectionE sizesSelection = SizesSelectionE.Sales_Sending;

                // Both purchase and sales flags give Sales_And_Purchase; purchase alone gives
                // Purchase_Production; sales alone or neither keeps the Sales_Sending default.
                if (booking.print_volume_purchase && booking.print_volume_sales)
                {
                    sizesSelection = SizesSelectionE.Sales_And_Purchase;
                }
                else if (booking.print_volume_purchase)
                {
                    sizesSelection = SizesSelectionE.Purchase_Production;
                }


                GroupInvoiceBy? group = booking.print_group_by_id == null ? null : (GroupInvoiceBy?)booking.print_group_by_id;

                data = new PackListData(db, products_ids, sizesSelection, group, booking.print_row_per_product, booking.print_count_no_suffix, false, true, this);

                var wr_creator = db.wr_user.FirstOrDefault(m => m.id == booking.wr_creator);

                wr_language lang = User.language;
                SetLanguage(lang);
                // A named booking with this setting on gets an empty number, so the title becomes
                // the label, two spaces and the name.
                string number_full = (!string.IsNullOrEmpty(booking.name) && Global.AppSetting("fo_booking_pdf_hide_number")) ? "" : booking.number_full;
                string title = Global.Label("Booking") + " " + number_full + " " + booking.name;
                foreach (var item in data.Printable)
                {
                    // Unless both flags are set, the secondary sizes and volumes are nulled on the
                    // pack objects themselves, so only the Sales_And_Purchase mode prints a second
                    // set.
                    if (!booking.print_volume_sales || !booking.print_volume_purchase)
                    {
                        item.sizes_sec = null;
                        item.volume_sec = null;
                        item.volume_total_sec = null;
                    }

                    Rows.Add(new {
                        item, 
                        booking.number_full, 
                        title,
                        telvorio.Classes.Shared.Settings.account.official_name, 
                        date = Global.Display(Global.NowLocal), 
                        creator = wr_creator != null ? wr_creator.name : "", 
                        booking.free_description, 
                        sizes_selection = (int)sizesSelection,
                        volume_purchase_label = Lb("Volume P. (m³)"),
                        volume_sales_label = Lb("Volume S. (m³)"),
                        sizes_purchase_label = Lb("Sizes P. (mm)"),
                        sizes_sales_label = Lb("Sizes S. (mm)")});
                }

                #endregion
            }

        }
    }

}
