/*
 * Serves lookup lists as JSON strings for picker controls. Each action filters one source to rows
 * that are not archived, projects every row to an anonymous object whose text is a display field
 * and whose value is the id, orders the list, materializes it with ToList and serializes it. The
 * actions share only the Db context from the base controller and, in GetBookings, the current user
 * from QuabeRio.Access.ID. No action depends on another, so they can be called in any order.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using telvorio.Models;


using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class StockController : QuabeRio.DbController
    {

	    public virtual ActionResult get_group_list(){
			// PreserveReferencesHandling.Objects makes the serializer add a "$id" property to
			// every object it writes, so the output looks like
			// [{"$id":"1","text":"A","value":5},{"$id":"2",...}]. Clients of every action in this
			// class receive that extra property.
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			// Where is composed on the IQueryable, so the archived filter becomes part of the
			// database query.
			IQueryable<product_group> q = Db.product_group
			                                .Where(   (m) => !m.archived );
			// Ordering by text after the projection sorts by group name, and ToList runs the query
			// before serialization.
			var ex = q.Select(m => new { text = m.name, value = m.id }).OrderBy(m=> m.text).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
		public virtual ActionResult get_work_out_list(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			IQueryable<processing_work> q = Db.processing_work
			                                .Where(   (m) => !m.archived );
			// Descending order puts the highest number first, unlike the ascending lists
			// elsewhere.
			var ex = q.Select(m => new { text = m.number, value = m.id }).OrderByDescending(m=> m.text).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
		public virtual ActionResult get_processing_partition_list(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			// Only values of enum_id 18 are returned. The OrderBy on name here is superseded by
			// the OrderBy on text after the projection, and that later sort decides the output
			// order.
			var q = Db.wr_enum_value
			                                .Where(   (m) => m.enum_id == 18  && !m.archived ).OrderBy(m=> m.name);
			var ex = q.Select(m => new { text = m.name, value = m.id }).OrderBy(m=> m.text).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
		public virtual ActionResult get_supply_list(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			IQueryable<product_supply> q = Db.product_supply
			                                .Where(   (m) => !m.archived );
			var ex = q.Select(m => new { text = m.name, value = m.id }).OrderBy(m=> m.text).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
		public virtual ActionResult get_contract_list(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			var q = Db.contract_s
			                                .Where(   (m) => !m.archived && m.account_id != telvorio.Classes.Shared.Settings.account_id_our_company ).OrderByDescending(m=> m.number_full);
			var ex = q.Select(m => new { text = m.number_full, value = m.id }).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
		public virtual ActionResult get_delivery_list(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			var q = Db.contract_delivery_list
			                                .Where(   (m) => !m.archived).OrderByDescending(m=> m.number_full);
			var ex = q.Select(m => new { text = m.number_full_delivery, value = m.id }).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
		public virtual ActionResult get_grade_list(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			// As with the enum values, only the OrderBy on text after the projection determines
			// the order.
			var q = Db.grade
			                                .Where(   (m) => !m.archived).OrderBy(m=> m.name);
			var ex = q.Select(m => new { text = m.name, value = m.id }).OrderBy(m=> m.text).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
		public virtual ActionResult get_packaging_list(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			var q = Db.packaging
			                                .Where(   (m) => !m.archived).OrderBy(m=> m.name);
			var ex = q.Select(m => new { text = m.name, value = m.id }).OrderBy(m=> m.text).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
		public virtual ActionResult get_cert_list(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };
			// This query filters the entries returned by EnumDecore.Get for CertificationProviders
			// in memory, not in the database. It still uses the same text and value shape as the
			// other lists.
			var  q = EnumDecore.Get<telvorio.Enums.CertificationProviders>().Values.
				Where(m => !m.archived)
				.Select(m => new { text = m.name, value = m.id }).OrderBy(m => m.text).ToList();
			return Content(JsonConvert.SerializeObject(q, jss));
        }
		public virtual ActionResult get_hall_list(int? account_id){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };
			// account_id is optional. When it is null, benches from every account are returned.
			var q = Db.processing_bench.Where(   (m) => !m.archived );
			if (account_id.HasValue) {
				// The filter follows the bench's location to its account. For example,
				// account_id=7 keeps only benches whose location.account_id is 7.
				q = q.Where(m => m.location.account_id == account_id);
			}
			var ex = q
				.Select(m => new { text = m.name, value = m.id })
				.OrderBy(m => m.text)
				.ToList(); 
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
        
		public virtual ActionResult GetBookings(){
			JsonSerializerSettings jss = new JsonSerializerSettings
			                             {
				                             PreserveReferencesHandling = PreserveReferencesHandling.Objects,
				                             ReferenceLoopHandling = ReferenceLoopHandling.Serialize
			                             };

			// Archived and generated bookings are always excluded. Any other booking is listed if
			// the current user created it, if it is not private, or if it is shared with the
			// current user.
			IQueryable<booking> q = Db.booking.Where((m) => !m.archived && !m.generated &&
			                                                 (m.wr_creator == QuabeRio.Access.ID ||
															 !m.is_private || m.user_id_shared_with == QuabeRio.Access.ID));
			// Rows are ordered by number before the projection, and the label joins number and
			// name with a space. For example, number 12 and name Main give the text "12 Main".
			var ex = q.OrderByDescending(m=>m.number).Select(m => new { text = m.number + " " + m.name, value = m.id }).ToList();
			return Content(JsonConvert.SerializeObject(ex, jss));
        }
    
    }
}
