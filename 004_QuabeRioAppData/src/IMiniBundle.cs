/*
 * Exposes nullable minibundle column and row counts plus a spec string.
 */
namespace QuabeRio.AppData
{
	public interface IMiniBundle
	{
		int? minibundle_columns { get; set; }
		int? minibundle_rows { get; set; }
		string minibundle_spec { get; set; }
	}
}
