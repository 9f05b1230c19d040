/*
 * Holds three settable number parts and a separate read-only number string.
 */
namespace QuabeRio.AppData
{
	public interface IPackNumber
	{
		string number1 { get; set; }
		long? number2 { get; set; }
		string number3 { get; set; }
		string number { get; }
	}
}
