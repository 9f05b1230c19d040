/*
 * Carries a booking and what its form needs besides it: list frame, modal flag, new products as
 * text, email and shipment sub-models, two grid models and a return URL. The sizes_actual property
 * shows the booking's actual height and width as one string through Common.GetProductSizes and,
 * when set, reads such a string back into both fields.
 */
using QuabeRio.AppData;
using telvorio.Enums;
using QuabeRio;
using telvorio.Models;

namespace telvorio.Models
{
    public class BookingFormModel : FormModelFw
    {
        public booking item { get; set; }

        public string list_frame { get; set; }

        public bool modal { get; set; }

        public string new_products { get; set; }

        public BuyerSellerEmailModel email { get; set; }
        public AddShipmentModel addShipment { get; set; }

        public GridViewModel bookingRuleModel { get; set; }
        public GridViewModel productModel { get; set; }
        public string returnUrl { get; set; }

        public string sizes_actual
        {
            get
            {
                // With no booking the getter gives an empty string, and the setter drops the
                // value.
                if (item == null)
                {
                    return "";
                }

                return Common.GetProductSizes(QuabeRio.Global.Culture, item.height_actual, item.width_actual
                , null, null);
            }
            set
            {
                if (item != null)
                {
                    var sizes = Common.GetProductSizes(QuabeRio.Global.Culture, value);
                    item.height_actual = sizes.height;
                    item.width_actual = sizes.width;
                }
            }
        }
    }
}
