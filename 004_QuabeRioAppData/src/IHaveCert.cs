/*
 * Exposes two read-only nullable certificate ids, a general one and CertIdSales.
 */
namespace QuabeRio.AppData
{
	public interface IHaveCert
	{
		int? cert_id { get; }
		int? CertIdSales { get; }
	}
}
