/*
 * Pack search outcomes; OK is 0 and later members number upward implicitly, so inserting one
 * shifts every value after it.
 */
namespace telvorio.Classes
{
    public enum PackSearchStatus   {
		OK=0,
		MultipleFound,
		Elsewhere,
		Gone,
		NotFound,
		InvalidNumber,
		PackAlreadyOnWork,
		NeedToConfirm,
		DontMatch
	}
}
