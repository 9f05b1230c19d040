/*
 * Exposes an optional article id alongside a settable article object.
 */
namespace QuabeRio.AppData
{
	public interface ICanBeTimber
	{
		int? article_id { get; }

		article article { get; set; }
	}
}
