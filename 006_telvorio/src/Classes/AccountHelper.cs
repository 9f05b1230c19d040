/*
 * Recomputes the cached our_company_c flag on every account in one SQL update: true when the
 * account or its parent is named as our company in settings and reg_nr is set.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public static class AccountHelper
    {
        public static void CacheOurCompanies()
        {
            using (var db = new EntitiesB())
                db.Database.ExecuteSqlCommand("update a set our_company_c = CAST(iif(s.id is not null and a.reg_nr IS NOT NULL, 1, 0) as BIT) from account a left join settings s on a.id = s.account_id_our_company or a.account_id_parent = s.account_id_our_company ");
        }
    }
}
