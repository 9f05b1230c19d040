/*
 * Action filter that, for every action other than BenchesList, SetBench and Index, opens an
 * EntitiesB context and stops the request with an empty result when ProcessingTools.Bench returns
 * null.
 */
using System.Web.Mvc;
using QuabeRio.AppData;
using telvorio.Classes;

namespace QuabeRio
{
	public class BenchCheckAttribute : ActionFilterAttribute
	{

		public override void OnActionExecuting(ActionExecutingContext filterContext)
		{
			var actionName = filterContext.ActionDescriptor.ActionName;

			if (actionName != "BenchesList"
			    && actionName != "SetBench"
			    && actionName != "Index")
			{
				using (var db = new EntitiesB())
				{
					var bench = ProcessingTools.Bench(db);
					if (bench == null)
						filterContext.Result = new EmptyResult();
				}
			}
		}
	}
}
