/*
 * Adds nullable read-only height, width and profile formula id to the article contract.
 */
namespace QuabeRio.AppData
{
	public interface ITimberDataMain : ICanBeTimber
	{
		decimal? height { get; }
		decimal? width { get; }
		int? profile_formula_id { get; }
	}
}
