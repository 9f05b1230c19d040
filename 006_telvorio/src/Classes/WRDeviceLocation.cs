/*
 * Keeps an in-memory, process-wide list of connected device entries and filters it by device id,
 * pack id, the show-all flag or known coordinates; nothing here touches the database.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRio.AppData;

namespace telvorio.Classes
{
  public static class WRDeviceLocation
  {
    /// <summary>
    /// Pass null to look for missing WRDevice
    /// </summary>
    public static WRDeviceLocationModel FindByDeviceId(int? id)
    {
      // Throws if two entries share the device id; a null id matches entries whose WRDevice is
      // null.
      return Devices.SingleOrDefault(m => m.WRDevice?.id == id);
    }

    private static List<WRDeviceLocationModel> Devices { get; } = new List<WRDeviceLocationModel>();

    public static void Add(WRDeviceLocationModel wrDeviceLocationModel)
    {
      Devices.Add(wrDeviceLocationModel);
    }

    public static List<WRDeviceLocationModel> GetShowAllConnections()
    {
      return Devices.Where(m => m.ShowAllForks).ToList();
    }

    public static List<WRDeviceLocationModel> GetAllConnectionsForPackID(int packID)
    {
      return Devices.Where(m => m.PackID == packID).ToList();
    }

    public static List<LatLng> GetAllDevicesWithLocations()
    {
      // Entries lacking either coordinate are skipped.
      return Devices.Where(m => m.Latitude != null && m.Longitude != null).Select(m => new LatLng
      {
        lat = (decimal)m.Latitude,
        lng = (decimal)m.Longitude,
      }).ToList();
    }
  }
}
