/*
 * Combines the base, main and article timber contracts, adding base quantity and unit id.
 */
namespace QuabeRio.AppData
{
	public interface ITimberData : ITimberDataBase, ITimberDataMain, ICanBeTimber
	{
		decimal? quantity_base { get; }
		int? unit_id { get; }
	}
}
