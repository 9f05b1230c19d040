/*
 * Carries the outcome of a pack search: the status, the searched number, and the pack, work and
 * message found. AssertStatusOk turns each failure status into a business exception with a
 * localized text and the searched number in quotes. NeedToConfirm and DontMatch share the "does
 * not match booking rules" text. Any status not listed in the switch returns without throwing, so
 * a caller can call AssertStatusOk and then use Pack.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public class PackSearchResult
    {
        public PackSearchStatus Status { get; set; }
        public string SearchedNumber { get; set; }
        public product Pack { get; set; }
        public processing_work Work { get; set; }
        public string Message { get; set; }

        public void AssertStatusOk()
        {
            switch (Status)
            {
                case PackSearchStatus.MultipleFound:
                    throw new WoodpeckerBusinessException(Global.Label("Multiple packs found, please refine the number") + ": '" + SearchedNumber + "'");
                case PackSearchStatus.Elsewhere:
                    throw new WoodpeckerBusinessException(Global.Label("Pack found but it is in different stock") + ": '" + SearchedNumber + "'");
                case PackSearchStatus.Gone:
                    throw new WoodpeckerBusinessException(Global.Label("Pack has been used in processing or sold") + ": '" + SearchedNumber + "'");
                case PackSearchStatus.NotFound:
                    throw new WoodpeckerBusinessException(Global.Label("Pack not found, please check the location and number") + ": '" + SearchedNumber + "'");
                case PackSearchStatus.InvalidNumber:
                    throw new WoodpeckerBusinessException(Global.Label("Pack number invalid") + ": '" + SearchedNumber + "'");
                case PackSearchStatus.PackAlreadyOnWork:
                    throw new WoodpeckerBusinessException(Global.Label("Pack has already been added to this work") + ": '" + SearchedNumber + "'");
                case PackSearchStatus.NeedToConfirm:
                case PackSearchStatus.DontMatch:
                    throw new WoodpeckerBusinessException(Global.Label("Pack does not match booking rules") + ": '" + SearchedNumber + "'");
                // Statuses with no case of their own, such as a successful find, fall through here
                // and raise nothing.
                default:
                    //all good
                    break;
            }
        }
    }
}
