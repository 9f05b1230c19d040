/*
 * Extends the main timber data with second and third heights and widths, length data, minimum
 * length, ppp and minibundle total, all nullable.
 */
namespace QuabeRio.AppData
{
	public interface ITimberDataBase : ITimberDataMain, ICanBeTimber
	{
		decimal? height2 { get; }
		decimal? width2 { get; }
		decimal? height3 { get; }
		decimal? width3 { get; }
		int? length_data { get; }
		int? length_min { get; }
		int? ppp_data { get; }
		int? minibundle_total { get; }
	}
}
