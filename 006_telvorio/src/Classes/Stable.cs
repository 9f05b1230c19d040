/*
 * Serves name-sorted lookup lists of reference entities. Each list is first read from ASP.NET
 * application state under "wr_model_cache_" plus the entity type name, and otherwise loaded
 * through a fresh database context. The single-item helpers search those lists by id. Sizes is
 * assembled from shared settings, FixedCosts queries the database on each call, and Clear drops
 * one stored entry by type name.
 */
using QuabeRio.AppData;
using static QuabeRio.Base;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using QuabeRio;

namespace telvorio.Classes
{
  public class Stable
  {
    private static readonly string cache_key = "wr_model_cache_";

    public static List<wr_user> Users
    {
      get
      {
        // Read yields null when nothing is stored under the key, which sends the getter to the
        // database.
        var x = Read(typeof(wr_user).Name);
        if (x == null)
        {
          using (var db = new EntitiesB())
          {
            x = db.wr_user.OrderBy(m => m.name).ToList();
          }
        }
        return (List<wr_user>)x;
      }
    }

    public static wr_user User(int? id)
    {
      // Returns null for a null id or an id not in the list; List.Find scans the list linearly.
      return id.HasValue ? Users.Find(m => m.id == id) : null;
    }


    public static List<payment_condition> PaymentConditions
    {
      get
      {
        var x = Read(typeof(payment_condition).Name);
        if (x == null)
        {
          using (var db = new EntitiesB())
          {
            x = db.payment_condition.OrderBy(m => m.name).ToList();
          }
        }
        return (List<payment_condition>)x;
      }
    }

    public static payment_condition PaymentCondition(int? id)
    {
      return id.HasValue ? PaymentConditions.Find(m => m.id == id) : null;
    }

    public static List<species> SpeciesList
    {
      get
      {
        var x = Read(typeof(species).Name);
        if (x == null)
        {
          using (var db = new EntitiesB())
          {
            x = db.species.OrderBy(m => m.name).ToList();
          }
        }
        return (List<species>)x;
      }
    }

    public static species Species(int? id)
    {
      return id.HasValue ? SpeciesList.Find(m => m.id == id) : null;
    }

    public static List<grade> Grades
    {
      get
      {
        var x = Read(typeof(grade).Name);
        if (x == null)
        {
          using (var db = new EntitiesB())
          {
            x = db.grade.OrderBy(m => m.name).ToList();
          }
        }
        return (List<grade>)x;
      }
    }

    public static List<article> RoundwoodArticles
    {
      get
      {
        var x = Read(typeof(article).Name);
        if (x == null)
        {
          using (var db = new EntitiesB())
          {
            // The whole article table is loaded and sorted, then filtered in memory on
            // type_id_fixed; the result uses the same key as the article type name.
            x = db.article.OrderBy(m => m.name).ToList().Where(m => m.type_id_fixed == 5101).ToList();
          }
        }
        return (List<article>)x;
      }
    }

    public static grade Grade(int? id)
    {
      // There is no HasValue check here; a null id matches no grade and so yields null.
      return Grades.Find(m => m.id == id);
    }

    public static List<currency> Currencies
    {
      get
      {
        var x = Read(typeof(currency).Name);
        if (x == null)
        {
          using (var db = new EntitiesB())
          {
            x = db.currency.OrderBy(m => m.name).ToList();
          }
        }
        return (List<currency>)x;
      }
    }

    public static currency Currency(int id)
    {
      // Takes a non-nullable id and returns null when no currency matches.
      return Currencies.Find(m => m.id == id);
    }

    public static List<treatment> Treatments
    {
      get
      {
        var x = Read(typeof(treatment).Name);
        if (x == null)
        {
          using (var db = new EntitiesB())
          {
            x = db.treatment.OrderBy(m => m.name).ToList();
          }
        }
        return (List<treatment>)x;
      }
    }

    public static treatment Treatment(int? id)
    {
      return id.HasValue ? Treatments.Find(m => m.id == id) : null;
    }

    public static List<bank_account> BankAccounts
    {
      get
      {
        var x = Read(typeof(bank_account).Name);
        if (x == null)
        {
          using (var db = new EntitiesB())
          {
            x = db.bank_account.OrderBy(m => m.name).ToList();
          }
        }
        return (List<bank_account>)x;
      }
    }

    public static bank_account BankAccount(int? id)
    {
      return id.HasValue ? BankAccounts.Find(m => m.id == id) : null;
    }

    private static object Read(string key)
    {
      // Requires a current HttpContext; outside a request HttpContext.Current is null.
      return HttpContext.Current.Application[cache_key + key];
    }

    private static void Write(string key, object value)
    {
      HttpContext.Current.Application[cache_key + key] = value;
    }

    public static void Clear(string key)
    {
      // Takes the bare type name, e.g. "grade", matching the keys the getters build.
      HttpContext.Current.Application.Remove(cache_key + key);
    }

    public static List<IdPair> Sizes
    {
      get
      {
        var y = new List<IdPair>();
        // Without multiple sizes the list is empty; otherwise ids 1 and 2 always appear and id 3
        // only when its meaning is non-empty.
        if (Shared.MultipleSizes)
        {
          y.Add(new IdPair(1, Shared.Sizes1Meaning));
          y.Add(new IdPair(2, Shared.Sizes2Meaning));
          if (!string.IsNullOrEmpty(Shared.Sizes3Meaning))
          {
            y.Add(new IdPair(3, Shared.Sizes3Meaning));
          }
        }
        return y;
      }
    }

    /// <summary>
    /// Call this to force Stable to initialize its application cache
    /// (for instance after log in)
    /// </summary>
    public static void PreLoad() { }

    public static List<fixed_cost> FixedCosts()
    {
      using (var db = new EntitiesB())
      {
        var today = Global.NowLocal.Date;
        // Both bounds are inclusive and a null bound is open, so a cost valid from today with no
        // end date is included; account, location and processing bench are loaded eagerly because
        // the context is disposed on return.
        var fixedCosts = db.fixed_cost
          .Where(
            m => (m.valid_from == null || m.valid_from <= today)
              && (m.valid_to == null || m.valid_to >= today)
              )
          .Include(m => m.account)
          .Include(m => m.location)
          .Include(m => m.processing_bench)
          .ToList();
        return fixedCosts;
      }
    }
  }
}
