/*
 * Holds a list of wr_email records as one model object.
 */
using QuabeRio.AppData;
using System.Collections.Generic;

namespace telvorio.Models
{
	public class EmailLogModel
	{
		public List<wr_email> emails { get; set; }
	}
}
