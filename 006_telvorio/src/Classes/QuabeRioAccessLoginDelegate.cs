/*
 * Hooks a callback into Access.AppLogin that loads the user's option row and then, when no device
 * is bound, registers one. The device reuses the guid from the wr_device_guid cookie or gets a new
 * one. It is named after the worker's bench or the user, numbered one past existing names with
 * that prefix.
 */
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using System;
using System.Linq;
using System.Runtime.ExceptionServices;

namespace telvorio.Classes
{
  public static class QuabeRioAccessLoginDelegate
  {
    public static void Setup()
    {
      Access.AppLogin = (EntitiesB db) =>
      {
        LoadUserOptions(db);
        CheckDevice();
      };
    }

    private static void LoadUserOptions(EntitiesB db)
    {
      Access.User.options = db.user_options.FirstOrDefault(m => m.user_profile_id == Access.User.user_profile_id);
    }

    private static void CheckDevice()
    {
      // Skipped when a device is already present or the wr-ignore-device cache entry equals
      // "true".
      if (DeviceIsMissing() && ReqSesCache.Load("wr-ignore-device") != "true")
      {
        using (var db = new EntitiesB())
        {
          // get this device
          var CookieWrDeviceGuid = CookieCache.Load("wr_device_guid");
          bool IsNotNull = CookieWrDeviceGuid != null;
          var WrDeviceGuid = IsNotNull ? CookieWrDeviceGuid.Value : Guid.NewGuid().ToString();
          var deviceName = GenerateDeviceName(db);

          // create the device in the database
          db.wr_device.Add(new wr_device { guid = WrDeviceGuid, name = deviceName });
          Global.EFSave(db, false, true);

          // The cookie is written only for a freshly made guid, so an existing cookie keeps its
          // value and expiry.
          if (!IsNotNull)
          {
            // remember device
            CookieCache.Store("wr_device_guid", WrDeviceGuid, Global.NowLocal.AddYears(99));
          }
        }
      }
    }

    private static bool DeviceIsMissing()
    {
      return Access.Device == null;
    }

    private static string GenerateDeviceName(EntitiesB db)
    {
      var options = (user_options)Access.User.options;
      var processingBench = ProcessingTools.Bench(db, true);
      var bench = processingBench?.name ?? "";
      // Only non-supervisor workers with a named bench get a bench-based name; everyone else is
      // named after the user.
      if (options != null && options.role_worker && !options.role_supervisor && !String.IsNullOrEmpty(bench))
      {
        return CalculateDeviceNameNumber(db, bench);
      }
      return CalculateDeviceNameNumber(db, Access.User.name);
    }

    public static string CalculateDeviceNameNumber(EntitiesB db, string deviceName)
    {
      var devices = db.wr_device.Where(m => m.name.StartsWith(deviceName + "_")).ToList();
      var highestNumber = 0;
      if (devices.Count > 0)
        highestNumber = devices.Max(m =>
        {
          try
          {
            var number = 0;
            // Prefixing "0" makes an empty suffix parse as 0, and a non-numeric suffix throws and
            // also counts as 0; with Bench_1 and Bench_3 stored, the result is Bench_4.
            return int.Parse(number + m.name.Substring(m.name.LastIndexOf('_') + 1));
          }
          catch
          {
            return 0;
          }
        });
      return deviceName + "_" + (highestNumber + 1);
    }
  }
}
