/*
 * Exposes nullable height and width plus fixed second and third heights and widths, all read-only.
 */
namespace QuabeRio.AppData
{
	public interface ITimberDeal
	{
		decimal? height { get; }
		decimal? width { get; }
		decimal? height2_fixed { get; }
		decimal? height3_fixed { get; }
		decimal? width2_fixed { get; }
		decimal? width3_fixed { get; }
	}
}
