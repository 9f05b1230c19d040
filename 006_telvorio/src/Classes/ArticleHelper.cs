/*
 * Lists the articles that name an Excel spec file, checks that each file exists in the configured
 * spec folder, stores whether any is missing on the shared query-value row, saves, and runs the
 * integration status check. A second method adds a price-change log entry when an article's price,
 * price basis or currency differs between the stored row and the incoming values. It only finds a
 * change while dbItem still holds the stored values.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRio.AppData;
using QuabeRio;
using telvorio.Classes.Roundwood;

namespace telvorio.Classes
{
    public class ArticleHelper
    {
        public static List<ArticleSpecFileItem> SpecFileList(EntitiesB db)
        {
            // Articles with a null or empty file name are skipped, so they never count as missing.
            var list = db.article.Where(m => !string.IsNullOrEmpty(m.excel_spec_file)).ToList();
            var result = list.Select(m => new ArticleSpecFileItem
            {
                id = m.id,
                article_name = m.name,
                file_name = m.excel_spec_file,
                status = System.IO.File.Exists(System.IO.Path.Combine(Global.AppSettingStr("woody_article_spec_path"), m.excel_spec_file))
            }).ToList();
            // Update query value flags:
            db.temporary_query_values.FirstOrDefault().article_missing_spec_issue = result.Any(m => !m.status);
            Global.EFSave(db, true, true);
            FineMeasurementBeatle.IntegrationStatusCheck(db);
            return result;
        }

        public static void LogArticlePriceChanges(EntitiesB db, article dbItem, dynamic item)
        {
            if (dbItem.price != item.price || dbItem.price_basis_id != item.price_basis_id || dbItem.currency_id != item.currency_id)
            {
                int? currency_id_new = item.currency_id;
                decimal currency_rate_old = decimal.One;
                if (dbItem.currency_id > 0)
                {
                    // If reading the rate through the navigation property throws, the rate is read
                    // from the currency table instead; a null rate becomes 1.
                    try { currency_rate_old = dbItem.currency.rate ?? 1; } catch { currency_rate_old = db.currency.Where(m => m.id == dbItem.currency_id).FirstOrDefault().rate ?? 1; }
                }
                // If the currency is unchanged, the old rate is reused; for example, staying on
                // currency 3 gives rate_new = rate_old. Moving from 3 to 5 looks up the rate of 5,
                // and a new id that is null or 0 gives rate 1.
                decimal currency_rate_new = (dbItem.currency_id != currency_id_new ? (currency_id_new > 0 ? db.currency.Where(m => m.id == currency_id_new).FirstOrDefault().rate ?? 1 : 1) : currency_rate_old);
                db.article_price_change_log.Add(new QuabeRio.AppData.article_price_change_log
                {
                    article_id = item.id,
                    currency_id_old = dbItem.currency_id,
                    currency_id_new = currency_id_new,
                    price_basis_id_old = dbItem.price_basis_id,
                    price_basis_id_new = item.price_basis_id,
                    price_old = dbItem.price,
                    price_new = item.price,
                    rate_old = currency_rate_old,
                    rate_new = currency_rate_new
                });
            }
        }
    }
}
