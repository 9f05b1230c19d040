/*
 * Wraps a list of split_in records as its groups property.
 */
using telvorio.Enums;
using System.Collections.Generic;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
namespace telvorio.Models
{
	public class SplitProducts
	{
		public List<split_in> groups { get; set; }
	}
}
