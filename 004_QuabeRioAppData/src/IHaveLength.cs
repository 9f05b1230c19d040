/*
 * Requires a readable and writable, non-nullable integer length.
 */
namespace QuabeRio.AppData
{
	public interface IHaveLength
	{
		int length { get; set; }
	}
}
