/*
 * Reads and writes single fields of the current user's user_preferences row, chosen by a lambda
 * such as p => p.work_form_sorting_id. When the user has no row, Get reads from an unsaved
 * default. Set instead adds that default first and saves it together with the new value.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;

namespace telvorio.Classes
{
  public static class UserPreference
  {
    private static user_preferences LoadDefault(int userId)
    {
      // work_form_sorting_id comes from the work_form_sorting_id_default app setting, converted by
      // Base.IntWarm.
      user_preferences u = new user_preferences() // if user pref does not exist
      {
        user_id               = userId,                      // apply default values
        work_form_sorting_id  = Base.IntWarm(ConfigurationManager.AppSettings["work_form_sorting_id_default"]),
      };

      return u;
    }

    public static TType Get<TType>(Expression<Func<user_preferences, TType>> selector)
    {
      using (EntitiesB db = new EntitiesB())
      {
        int userId = Access.ID;
        user_preferences u = db.user_preferences.FirstOrDefault(f => f.user_id == userId)
          ?? LoadDefault(userId);

        // The selector expression is compiled anew on every call.
        return selector.Compile().Invoke(u);
      }
    }

    public static void Set<TIn>(Expression<Func<user_preferences, TIn>> selector, TIn value)
    {
      using (EntitiesB db = new EntitiesB())
      {
        var parameter      = Expression.Parameter(selector.Body.Type);
        // The selector body must be an assignable member; a method call or computed value makes
        // Expression.Assign throw.
        var assigment      = Expression.Assign(selector.Body, parameter);
        var lambdaBody     = Expression.Lambda<Action<user_preferences, TIn>>(assigment, selector.Parameters[0], parameter);

        int userId = Access.ID;
        user_preferences u = db.user_preferences.FirstOrDefault(f => f.user_id == userId)
          ?? db.user_preferences.Add(LoadDefault(userId));

        lambdaBody.Compile().Invoke(u, value);

        Global.EFSave(db, true, true);
      }
    }
  }
}
