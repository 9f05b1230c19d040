/*
 * Data holders: one for a device's live connection, optional coordinates and pack link, one for a
 * plain latitude/longitude pair.
 */
using QuabeRio.AppData;

namespace telvorio.Classes
{
  public class WRDeviceLocationModel
  {
    public wr_device WRDevice { get; set; }
    public string SignalRConnectionID { get; set; }
    public decimal? Latitude { get; set; }
    public decimal? Longitude { get; set; }
    public bool ShowAllForks { get; set; }
    public int? PackID { get; set; }
  }

  public class LatLng
  {
    public decimal lat { get; set; }
    public decimal lng { get; set; }
  }
}
