/*
 * Extension helpers that find an item's article type, wrap its timber quantity fields in a
 * TimberData or copy them into a TimberDataStore, and test or convert a PriceBasis. MyArticleType
 * may load the article from the database and store it on the item, so a call to IsTimber that
 * passes a context can fill in that navigation property as a side effect. Without a context, the
 * article must already be loaded. The volume helpers work on a nullable basis, and the
 * non-nullable overload forwards to it.
 */
using System.Data.Entity;
using System.Linq;
using telvorio.Enums;

namespace QuabeRio.AppData
{
    public static class Extensions
    {
        /// <summary>
        /// True only when MyArticleType resolves to Timber, so an item with no article_id also
        /// counts as timber.
        /// </summary>
        public static bool IsTimber(this ICanBeTimber me, Entities db)
        {
            return me.MyArticleType(db) == ArticleType.Timber;
        }

        /// <summary>
        /// An item with no article_id gives Timber. Otherwise the loaded article's type is used. If
        /// the article is not loaded, it is fetched with its article2 relation and assigned to the
        /// item, so later calls skip the query. Single throws when no article, or more than one,
        /// has that id.
        /// </summary>
        public static ArticleType MyArticleType(this ICanBeTimber me, Entities db)
        {
            if (me.article_id.HasValue)
            {
                if (me.article == null)
                {
                    // A missing article cannot be loaded without a context, so this throws instead
                    // of returning a guessed type.
                    if (db == null)
                        throw new System.Exception("Woodpecker: when contract goods IsTimber is tested without DB context - article (and its parent in hierarchy) must be included in the query");
                    me.article = db.article.Include(m => m.article2).Single(m => m.id == me.article_id);
                }

                // type_id_fixed is cast straight to ArticleType with no range check.
                return (ArticleType)me.article.type_id_fixed;
            }
            else
            {
                return ArticleType.Timber;
            }
        }

        public static TimberData Quantity(this ITimberData data)
        {
            return new TimberData(data);
        }

        /// <summary>
        /// Builds a new store from the quantity, unit, dimension, length, ppp and minibundle fields
        /// plus article_id and article.
        /// </summary>
        public static TimberDataStore QuantityStore(this ITimberData data)
        {
            return new TimberDataStore
            {
                quantity_base = data.quantity_base,
                unit_id = data.unit_id,
                height = data.height,
                height2 = data.height2,
                height3 = data.height3,
                width = data.width,
                width2 = data.width2,
                width3 = data.width3,
                length_data = data.length_data,
                length_min = data.length_min,
                ppp_data = data.ppp_data,
                minibundle_total = data.minibundle_total,
                article_id = data.article_id,
                article = data.article
            };
        }

        public static bool IsVolume(this PriceBasis basis)
        {
            // Wraps the value in a nullable so both overloads share one rule.
            return IsVolume(new PriceBasis?(basis));
        }

        /// <summary>
        /// True only for the three cubic-meter size bases; null and every other basis give false.
        /// </summary>
        public static bool IsVolume(this PriceBasis? basis)
        {
            return basis == PriceBasis.Sizes1CubicMeter
                || basis == PriceBasis.Sizes2CubicMeter
                || basis == PriceBasis.Sizes3CubicMeter;
        }

        public static PriceBasis VolumeBasis(this PriceBasis? basis)
        {
            return Common.VolumeBasis(basis);
        }

        public static int SizesNumber(this PriceBasis? basis)
        {
            return Common.SizesNumber(basis);
        }
    }
}
