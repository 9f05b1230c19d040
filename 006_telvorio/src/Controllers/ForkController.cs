/*
 * Handles HTTP calls from location-reporting devices and the map pages that watch them. Named
 * areas are stored as JSON polygons on location rows, device positions are relayed to browser
 * listeners over SignalR, and RFID reads at processing benches attach tags to product packs. A map
 * page first calls RegisterListener with its SignalR connection id, which creates or updates its
 * WRDeviceLocation entry; later updateLocation calls read those entries to pick which connections
 * receive updateMarker. Pick, Drop and Auth append timestamped lines to one text log, which the
 * Log action returns. AreaName classifies a coordinate with a ray-crossing test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using System.Linq.Expressions;
using QuabeRio.Classes;
using Newtonsoft.Json;
using System.IO;
using Microsoft.AspNet.SignalR;
using telvorio.Hubs;

namespace telvorio.Controllers
{
    public partial class ForkController : DbController
    {
        /// <summary>
        /// Shared by the private Log writer and the public Log action, so both read and write the
        /// same file.
        /// </summary>
        private static readonly string _path = Global.CustomerResourcesPath + "ApiLog\\fork.txt";

        /// <summary>
        /// Static so every request's controller instance locks the same object; per-instance
        /// locking would not serialize updateLocation calls.
        /// </summary>
        private static readonly Object lockObject = new Object();
        /// <summary>
        /// Rectangle given by two latitudes (North, South) and two longitudes (West, East). The
        /// double literals go through Convert.ToDecimal to match the decimal coordinates the
        /// actions receive.
        /// </summary>
        private static Square _yard = new Square()
        {
            Name = "Laoplats 4.0",
            North = Convert.ToDecimal(59.397680),
            South = Convert.ToDecimal(59.397096),
            West = Convert.ToDecimal(24.656378),
            East = Convert.ToDecimal(24.657027)
        };

        private static Square _planer = new Square()
        {
            Name = "Höövliall 4.02",
            North = Convert.ToDecimal(59.398282),
            South = Convert.ToDecimal(59.397791),
            West = Convert.ToDecimal(24.656133),
            East = Convert.ToDecimal(24.657080)
        };


        public virtual ActionResult Index()
        {
            return View();
        }

        [AllowAnonymous]
        public virtual ActionResult Register(string name, Point[] polygon)
        {
            // SingleOrDefault throws if two locations share the name. An unknown name returns
            // empty content, and no row is created.
            var rgn = Db.location.SingleOrDefault(m => m.name == name);
            if (rgn == null)
            {
                return Content("");
            }

            rgn.name = name;
            // Replaces the whole stored polygon with the posted points.
            rgn.area_json = Global.Serialize(polygon);
            Global.EFSave(Db);

            // Echoes the saved polygon back as text, for example "A\n1, 2\n3, 4\n" for two points.
            var result = name + "\n";
            foreach (var point in polygon)
            {
                result += point.X.ToString() + ", " + point.Y.ToString() + "\n";
            }


            return Content(result);
        }

        [AllowAnonymous]
        public virtual ActionResult List()
        {
            var locations = Db.location.Where(m => !m.archived).ToList();
            var result = new List<object>();
            foreach (var location in locations)
            {
                // Parsing area_json into an object makes the final Serialize emit it as nested
                // JSON, not as an escaped string.
                object locationArea = location.area_json == null ? null : JsonConvert.DeserializeObject(location.area_json);
                result.Add(new
                {
                    ID = location.id,
                    Name = location.name,
                    Area = locationArea
                });
            }

            var res = Content(Global.Serialize(result));
            return res;
        }

        [AllowAnonymous]
        public virtual ActionResult Delete(string name)
        {
            Log("List");
            return Content("OK");
        }

        [AllowAnonymous]
        public virtual ActionResult Pick(string id, decimal latitude, decimal longitude)
        {
            // AreaName is computed only for the log line and does not affect the response.
            Log("Pick ID:" + id + " Lat:" + latitude + " Long:" + longitude + " Area:" + AreaName(latitude, longitude));

            var context = GlobalHost.ConnectionManager.GetHubContext<BaseHub>();
            context.Clients.All.BroadcastForkDrop(2, 2);
            return Content("OK");
        }

        [AllowAnonymous]
        public virtual ActionResult Drop(string id, decimal latitude, decimal longitude)
        {
            Log("Drop ID:" + id + " Lat:" + latitude + " Long:" + longitude + " Area:" + AreaName(latitude, longitude));

            var context = GlobalHost.ConnectionManager.GetHubContext<BaseHub>();
            context.Clients.All.BroadcastForkDrop(1, 1);
            return Content("OK");
        }

        [AllowAnonymous]
        public virtual ActionResult Auth(string username, string password)
        {
            Log("Auth");

            return Content(username == "forkuser" && password == "PASSWORD_PLACEHOLDER" ? "OK" : "not really");
        }

        [AllowAnonymous]
        public virtual ActionResult GetArea(decimal latitude, decimal longitude)
        {
            return Content(AreaName(latitude, longitude));
        }

        public virtual ActionResult Map()
        {
            return View();
        }

        [HttpPost]
        public virtual JsonResult RegisterListener(string signalr_connection_id, bool show_all_forks = false, int? pack_id = null)
        {
            // Listener entries are keyed by the calling device's id, so one device has at most one
            // registered connection. Calling again moves it to the new connection id.
            var forkOfDevice = WRDeviceLocation.FindByDeviceId(Access.Device.id);

            if (forkOfDevice == null)
            {
                forkOfDevice = new WRDeviceLocationModel
                {
                    WRDevice = Access.Device,
                    SignalRConnectionID = signalr_connection_id,
                    ShowAllForks = show_all_forks,
                    PackID = pack_id
                };
                WRDeviceLocation.Add(forkOfDevice);
            }
            else
            {
                forkOfDevice.SignalRConnectionID = signalr_connection_id;
                forkOfDevice.ShowAllForks = show_all_forks;
                forkOfDevice.PackID = pack_id;
            }

            // The yard reference point comes from the lowest-id location that has a polygon. If
            // none exists, area is null and the next line throws.
            var area = 
                Db.location.Where(m => !string.IsNullOrEmpty(m.area_json))
                    .OrderBy(m => m.id).FirstOrDefault();
            // Expects a JSON array of objects with numeric X and Y keys, such as
            // [{"X":59.39,"Y":24.65}]. A missing key throws KeyNotFoundException.
            var jsonAreas = JsonConvert.DeserializeObject<List<Dictionary<string, decimal>>>(area.area_json);
            decimal yardX = jsonAreas[0]["X"];
            decimal yardY = jsonAreas[0]["Y"];
            // The current positions of all devices are sent only when show_all_forks is set;
            // otherwise Locations is an empty list.
            return new JsonResponse(new
            {
                Yard = new
                {
                    X = yardX,
                    Y = yardY
                },
                Locations = show_all_forks ? WRDeviceLocation.GetAllDevicesWithLocations() : new List<LatLng>()
            }).ToJson();
        }

        [AllowAnonymous]
        public virtual ActionResult updateLocation(int id, decimal latitude, decimal longitude)
        {
            // Finding or creating the entry and then sending markers happens as one step, so two
            // reports for the same id cannot both add an entry.
            lock (lockObject)
            {
                QuabeRio.AppData.wr_device wrDevice = Db.wr_device.Find(id);

                var context = GlobalHost.ConnectionManager.GetHubContext<BaseHub>();

                var forkOfDevice = WRDeviceLocation.FindByDeviceId(id);

                // A device that reports a position before any listener registered gets an entry
                // with no connection. It is stored so its position is kept for later listeners.
                if (forkOfDevice == null)
                {
                    forkOfDevice = new WRDeviceLocationModel
                    {
                        WRDevice = wrDevice,
                        ShowAllForks = false
                    };
                    WRDeviceLocation.Add(forkOfDevice);
                }

                forkOfDevice.Latitude = latitude;
                forkOfDevice.Longitude = longitude;

                // A listener with ShowAllForks set is left to the broadcast loop below. Here only
                // a listener following this device's own entry is updated.
                if (!forkOfDevice.ShowAllForks && !string.IsNullOrEmpty(forkOfDevice.SignalRConnectionID))
                {
                    context.Clients.Client(forkOfDevice.SignalRConnectionID).updateMarker(id, wrDevice.name, latitude, longitude);

                    if (forkOfDevice.PackID.HasValue)
                    {
                        // The pack marker is sent only if the pack has both coordinates. Its id is
                        // scaled, for example pack 7 becomes marker 700, and the extra true
                        // argument is passed to the client.
                        var productPack = Db.product.Find(forkOfDevice.PackID.Value);

                        if (productPack.latitude.HasValue && productPack.longitude.HasValue)
                            context.Clients.Client(forkOfDevice.SignalRConnectionID).updateMarker(productPack.id * 100, productPack.number, productPack.latitude, productPack.longitude, true);
                    }
                }


                // Every show-all connection receives every device's update, whatever device it
                // registered from.
                foreach (var device in WRDeviceLocation.GetShowAllConnections())
                {
                    context.Clients.Client(device.SignalRConnectionID).updateMarker(id, wrDevice.name, latitude, longitude);
                }
            }

            return Content("");
        }

        [AllowAnonymous]
        public virtual ActionResult RFID(string antenna, string tag)
        {
            // Each antenna maps to one bench. An unknown antenna aborts the request with an
            // exception.
            var bench = Db.processing_bench.SingleOrDefault(m => m.rfid_antenna == antenna);
            if (bench == null) throw new Exception("Woodpecker: Bench with antenna " + antenna + " not found.");

            var pack = Db.product.FirstOrDefault(m => m.rfid_tag == tag);

            // Looked up before branching, but only the new-tag branch below uses it.
            var step = TabletProcessingController.ActiveStepOnBench(Db, bench.id);

            if (pack != null)
            {
                // A tag already known means an existing pack was read at this bench, so the pack
                // is moved there.
                TabletProcessingController.BringToBench(Db, pack.id, bench.id);
            }
            else {
                if (step == null) throw new Exception("Woodpecker: No active work on bench " + bench.name + " and pack registered with new RFID tag: " + tag);
                var work_id = step.processing_work_id;

                // An unknown tag is given to the newest untagged pack produced by the bench's
                // active work. For example, of untagged packs created at 10:00 and 10:05, the
                // 10:05 one gets the tag.
                pack = Db.product.Where(m => m.processing_work_id_out == work_id && m.rfid_tag == null)
                    .OrderByDescending(m => m.wr_created)
                    .FirstOrDefault();

                if (pack == null) throw new Exception("Woodpecker: No new packs made on bench " + bench.name + " and registered new RFID tag: " + tag);

                pack.rfid_tag = tag;
            }

            // One save at the end persists the pack changes from either branch.
            Global.EFSave(Db);
            return Content("OK");
        }

        public virtual ActionResult Log()
        {
            var content = System.IO.File.ReadAllText(_path);

            // Newlines become <br/> so the plain text log reads line by line in a browser. A
            // missing log file makes ReadAllText throw.
            return Content(content.Replace(Environment.NewLine, "<br/>"));
        }

        private static string AreaName(decimal latitude, decimal longitude)
        {
            var tere = new List<Point>
            {
                new Point(4, 9),
                new Point(16, 7),
                new Point(13, 3),
                new Point(10, 4),
                new Point(6, 2),
                new Point(2, 5)
            };

            // X is the latitude and Y the longitude, so the test polygon's points are read in that
            // order.
            var testPoint = new Point(latitude, longitude);
            if (IsPointInPolygon(testPoint, tere))
                return "TERE";


            return "Wilderness";
        }

        private static void Log(string content)
        {
            // File.AppendText throws if the folder is missing, so the folder is created first;
            // this call does nothing if it already exists.
            Directory.CreateDirectory(Global.CustomerResourcesPath + "ApiLog");
            using (StreamWriter w = System.IO.File.AppendText(_path))
            {
                var dt = DateTime.Now;
                // Milliseconds are padded to three digits, so 7 ms is written as ",007" after the
                // long time.
                w.WriteLine(dt.ToShortDateString() + " " + dt.ToLongTimeString() + "," + dt.Millisecond.ToString("000") + " " + content);
            }
        }

        /// <summary>
        /// Casts a segment from the point to the fixed end (200, 200) and counts crossings with
        /// polygon edges. An odd count means inside.
        /// </summary>
        public static bool IsPointInPolygon(Point point, List<Point> polygon)
        {
            var crossingsCount = 0;

            var rightPoint = new Point(200, 200);

            var line = new Line(point, rightPoint);


            // Edges join consecutive list entries, so a list of n points gives n-1 edges.
            for (int i = 1; i < polygon.Count; i++)
            {
                var currLine = new Line(polygon[i - 1], polygon[i]);

                if (AreLinesIntersecting(line, currLine))
                {
                    crossingsCount++;
                }
            }

            return IsOdd(crossingsCount);
        }

        /// <summary>
        /// Each segment's line equation a*x + b*y + c = 0 is evaluated at the other segment's
        /// endpoints. Strictly equal signs mean both endpoints lie on one side, so there is no
        /// crossing.
        /// </summary>
        static bool AreLinesIntersecting(Line line1, Line line2)
        {
            decimal d1;
            decimal d2;
            decimal a1, a2;
            decimal b1, b2;
            decimal c1, c2;

            a1 = (line1.B.Y - line1.A.Y);
            b1 = (line1.A.X - line1.B.X);
            c1 = (line1.B.X * line1.A.Y - line1.A.X * line1.B.Y);
            // Example: line1 from (0,0) to (2,2) gives a1=2, b1=-2, c1=0. Line2 from (0,2) to
            // (2,0) gives d1=-4 and d2=4, which have opposite signs, so the second test runs.
            d1 = (a1 * line2.A.X + b1 * line2.A.Y + c1);
            d2 = (a1 * line2.B.X + b1 * line2.B.Y + c1);

            // A zero value, meaning an endpoint touching the line, does not reject, so touching
            // counts as a crossing.
            if ((d1 > 0 && d2 > 0) || (d1 < 0 && d2 < 0))
                return false;
            else
            {
                a2 = (line2.B.Y - line2.A.Y);
                b2 = (line2.A.X - line2.B.X);
                c2 = (line2.B.X * line2.A.Y - line2.A.X * line2.B.Y);
                d1 = (a2 * line1.A.X + b2 * line1.A.Y + c2);
                d2 = (a2 * line1.B.X + b2 * line1.B.Y + c2);

                if ((d1 > 0 && d2 > 0) || (d1 < 0 && d2 < 0))
                    return false;
                else if (a1 * b2 - a2 * b1 == 0)
                    return false;
                else
                    return true;
            }
        }

        static bool IsOdd(int number)
        {
            // The crossing count is never negative, so checking for remainder 1 is enough.
            return (number % 2) == 1;
        }
    }
}
