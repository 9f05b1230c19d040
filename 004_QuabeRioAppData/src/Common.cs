/*
 * Helpers for the data layer, split into regions. They build pack numbers and minibundle strings
 * from their parts and parse minibundles back. They format and parse height x width x length
 * sizes, and compute cross-section area, volume and running meters by profile formula. They pick a
 * bookkeeping number code and load the single settings record. Settings are cached in web
 * application state when an HTTP context exists and are read from the database on every access
 * otherwise; each load also sets the VatEu0 and VatDefault fields. Measure and bookkeeping helpers
 * read Settings for the default price basis and the own account's country.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Entity;
using System.Web;
using telvorio.Enums;
using System.Globalization;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;

namespace QuabeRio.AppData
{
    public static class Common
    {
        /// <summary>
        /// Key under which the loaded settings are cached in HttpContext application state.
        /// </summary>
        const string settings_key = "woodpecker_settings";

        /// <summary>
        /// Filled by LoadSettings with the first vat row that has a zero percent and no_turnover
        /// false; stays null until settings have been loaded once.
        /// </summary>
        public static vat VatEu0;
        public static vat VatDefault;

        #region PACK NUMBER

        /// <summary>
        /// A null separator falls back to PackNumber.PrefixSeparator here; FullPackNumber and
        /// FullNumber called directly with a null separator append nothing between parts.
        /// </summary>
        public static string GetFullNumber(string number1, long? number2, string number3 = null, string separator = null, bool separate_all = false)
        {
            if (separator == null) separator = PackNumber.PrefixSeparator;
            return FullPackNumber(number1, number2, number3, separator, separate_all);
        }

        public static string GetFullNumber(string number1, string number2, string number3 = null, string separator = null, bool separate_all = false)
        {
            if (separator == null) separator = PackNumber.PrefixSeparator;
            return FullNumber(number1, number2, number3, separator, separate_all);
        }

        public static string GetFullNumber(IPackNumber pn)
        {
            // Uses the default prefix separator and separate_all false, so a suffix is appended
            // directly after the main number.
            return GetFullNumber(pn.number1, pn.number2, pn.number3);
        }


        /// <summary>
        /// For sql parameter sending number must be split into 3 fields per pack number. Function gets pack number and sends these fields in string format.
        /// </summary>
        /// <param name="number1"> prefix, maybe null </param>
        /// <param name="number2"> main number, required</param>
        /// <param name="number3"> suffix, maybe null</param>
        /// <param name="separator">separator placed after the prefix</param>
        /// <returns></returns>
        public static string FullPackNumber(string number1, long? number2, string number3 = null, string separator = null, bool separate_all = false)
        {
            string sNumber2 = null;
            // A missing main number stays null and FullNumber then skips it.
            if (number2.HasValue) sNumber2 = number2.ToString();
            return FullNumber(number1, sNumber2, number3, separator, separate_all);
        }

        /// <summary>
        /// Example: ("AB", "123", "C", "-") gives "AB-123C"; with separate_all true it gives
        /// "AB-123-C"; with an empty prefix and separate_all true it gives "123-C".
        /// </summary>
        public static string FullNumber(string number1, string number2, string number3 = null, string separator = null, bool separate_all = false)
        {
            var sb = new System.Text.StringBuilder();
            bool n1 = !string.IsNullOrEmpty(number1);
            bool n2 = !string.IsNullOrEmpty(number2);
            bool n3 = !string.IsNullOrEmpty(number3);

            sb.Append(number1);
            // The prefix separator is written only when both prefix and main number are present,
            // so ("AB", null) gives just "AB".
            if (n1 && n2) sb.Append(separator);

            if (n2) sb.Append(number2);

            if (n3)
            {
                // With separate_all the suffix also gets the separator, even when the main number
                // is missing: ("AB", null, "C", "-", true) gives "AB-C".
                if (separate_all) sb.Append(separator);
                sb.Append(number3);
            }

            return sb.ToString();
        }

        public static string FullName(string prefix, string name, string suffix, string separator = null)
        {
            // Null and empty parts are dropped before joining, so no doubled separators appear; a
            // null separator joins the parts with nothing between them.
            var arr = new[] { prefix, name, suffix }.Where(m => !String.IsNullOrEmpty(m)).ToArray();
            return string.Join(separator ?? "", arr);
        }

        #endregion

        #region MINIBUNDLE

        /// <summary>
        /// Writes "columns x rows" when both counts are given, e.g. 4 and 3 give "4x3", a single
        /// number when only one is given, and an empty bundle when neither is; the spec text is
        /// then combined through MergeSpace.
        /// </summary>
        public static string MiniBundle(int? columns, int? rows, string spec)
        {
            string bundle = "";
            if (columns == null && rows == null) bundle = "";
            else if (columns == null || rows == null) bundle = (rows.Coalesce() + columns.Coalesce()).ToString();
            else bundle = columns + "x" + rows;

            return bundle.MergeSpace(spec);
        }

        public static int? MiniBundleTotal(int? columns, int? rows)
        {
            // Null and zero counts both count as 1, so a missing dimension never zeroes the
            // product.
            if (rows == null || rows == 0) rows = 1;
            if (columns == null || columns == 0) columns = 1;

            int bundle_field = (rows * columns).Coalesce();

            // A total of 1 is reported as null; e.g. (4, 3) gives 12, (5, null) gives 5, (null,
            // null) gives null.
            if (bundle_field == 1) return null;
            else return bundle_field;
        }

        /// <summary>
        /// Reverses the null-for-one convention of MiniBundleTotal: null becomes 1.
        /// </summary>
        public static int MinibundleTotalCalc(int? total)
        {
            if (total != null) return total.Value;
            else return 1;
        }

        public static string MiniBundleAll(int? columns, int? rows)
        {
            // Arguments go in as (rows, columns); the total is a product, so the order does not
            // change it. A null total prints as an empty string.
            string bundle = MiniBundleTotal(rows, columns).ToString();
            // Example: columns 4 and rows 3 give "12 (4x3)"; with one count missing only the total
            // is shown.
            if (rows != null && columns != null) bundle += " (" + columns + "x" + rows + ")";

            return bundle;
        }

        /// <summary>
        /// Inverse of MiniBundle. The text before the first space is the bundle and the rest is the
        /// spec: "4x3 pine" sets columns 4, rows 3, spec "pine"; "12" sets columns 12, rows null,
        /// spec null.
        /// </summary>
        public static void ParseMiniBundle(IMiniBundle me, string value)
        {
            var value_bundle = value.Coalesce().Trim();
            int i_spec = value_bundle.IndexOf(" ");
            bool no_spec = (i_spec == -1);

            string s_bundle;
            if (no_spec) s_bundle = value_bundle;
            else s_bundle = value_bundle.Substring(0, i_spec);

            int int_bundle;

            // Only a lower-case "x" is searched for here, so "4X3" does not split into columns and
            // rows.
            int x = s_bundle.IndexOf("x");
            bool numeric = false;
            // A plain integer is stored as columns with rows null, matching how MiniBundle writes
            // a single count.
            if (Int32.TryParse(s_bundle, out int_bundle)) // integer
            {
                me.minibundle_columns = int_bundle;
                me.minibundle_rows = null;

                numeric = true;
            }
            else if (x > -1)
            {
                string s_columns = s_bundle.Substring(0, x);
                string s_rows = s_bundle.Substring(x + 1);

                int i_columns, i_rows;
                if (Int32.TryParse(s_columns, out i_columns) && Int32.TryParse(s_rows, out i_rows))
                {
                    me.minibundle_columns = i_columns;
                    me.minibundle_rows = i_rows;

                    numeric = true;
                }
            }

            // If the bundle part is not "n" or "nxm" with integers, e.g. "4xz" or "abc def", both
            // counts are cleared and the whole trimmed text becomes the spec.
            if (numeric)
            {
                if (no_spec) me.minibundle_spec = null;
                else me.minibundle_spec = value_bundle.Substring(i_spec + 1).EmptyIsNull();
            }
            else
            {
                me.minibundle_columns = null;
                me.minibundle_rows = null;
                me.minibundle_spec = value_bundle;
            }
        }

        #endregion

        #region SETTINGS


        /// <summary>
        /// Web requests share one copy in application state, filled on first use; when
        /// HttpContext.Current is null each read goes to the database again.
        /// </summary>
        public static settings Settings
        {
            get
            {
                settings settings;
                var current = HttpContext.Current;

                if (current != null) // Web
                {
                    var app = HttpContext.Current.Application;
                    if (app[settings_key] == null)
                    {
                        settings = LoadSettings();
                        app[settings_key] = settings;
                    }
                    else
                    {
                        settings = (settings)app[settings_key];
                    }

                    return settings;
                }
                else // Service
                {
                    return LoadSettings(); //each service requests one record, so no need in caching
                }
            }
            // Outside a web context the assigned value is not stored anywhere.
            set
            {
                var current = HttpContext.Current;
                if (current != null)
                {
                    var app = HttpContext.Current.Application;
                    app[settings_key] = value;
                }
            }
        }

        /// <summary>
        /// Single() needs exactly one settings row and throws if there are none or several. The
        /// account, its currency, country, user and account11 are included because the context is
        /// disposed before callers use them; Common.Settings.account.country_id is read in
        /// BookkeepingCode.
        /// </summary>
        public static settings LoadSettings()
        {
            using (var db = new Entities())
            {
                var s = db.settings
                    .Include(m => m.account.currency)
                    .Include(m => m.account.country)
                    .Include(m => m.account.wr_user)
                    .Include(m => m.account.account11)
                    .Single();

                // Each load also refreshes the two static vat fields as a side effect.
                VatEu0 = db.vat.Where(v => v.tax_percent == 0 && !v.no_turnover).FirstOrDefault();
                VatDefault = db.vat.Where(v => v.id == VatIdDefault).FirstOrDefault();

                return CheckSettings(db, s);
            }
        }

        /// <summary>
        /// A static initializer, so it reads Settings.vat_id_default once when the class is first
        /// initialized; later settings reloads do not change it.
        /// </summary>
        public static int VatIdDefault = Settings.vat_id_default;

        /// <summary>
        /// When no default price basis is set, fills in cubic meters or pieces, chosen by Meters,
        /// and saves it. s is tracked by the same db context, so SaveChanges writes it.
        /// </summary>
        public static settings CheckSettings(Entities db, settings s)
        {
            if (!s.price_basis_id_default.HasValue) // check normative field
            {
                s.price_basis_id_default = Meters ? PriceBasis.CubicMeter.Id() : PriceBasis.Pieces.Id();
                db.SaveChanges();
            }
            return s;
        }

        public static void SettingsReload()
        {
            // In a web context this replaces the cached copy; elsewhere it only refreshes VatEu0
            // and VatDefault, since the setter stores nothing.
            Settings = LoadSettings();
        }

        #endregion

        #region MEASURES

        /// <summary>
        /// True when the default price basis is cubic meters; read through Settings on each call.
        /// </summary>
        public static bool Meters { get { return Settings.price_basis_id_default == PriceBasis.CubicMeter.Id(); } }

        public static int DefaultPriceBasis
        {
            get
            {
                int? basis = Settings.price_basis_id_default;
                // Throws when no default basis exists, instead of returning a fallback.
                if (basis == null) throw new Exception("Default Price Basis is not selected!");

                return basis.Value;
            }
        }

        public static string DisplaySize(this decimal h_or_w, CultureInfo locale)
        {
            // Zero prints as an empty string; other values use at most two decimals in the given
            // culture, e.g. 2.50 gives "2.5" and 1.234 gives "1.23".
            if (h_or_w == 0) return "";
            else return h_or_w.ToString("0.##", locale);
        }

        public static string DisplaySize(decimal? h_or_w, CultureInfo locale)
        {
            if (h_or_w == null) return "";
            else return DisplaySize(h_or_w.Value, locale);
        }

        public static string GetProductSizes(CultureInfo locale, decimal? h, decimal? w, int? l = null, int? l_min = null)
        {
            // Returns empty unless both height and width are non-zero. Example: h 50, w 100, l
            // 4000, l_min 3000 give "50x100x3000-4000"; without l only "50x100".
            if (h == null || w == null || h == 0 || w == 0) return "";
            else
            {
                string s_l = DisplayLengths(l_min, l);
                return DisplaySize(h.Value, locale) + "x" + DisplaySize(w.Value, locale) + (l != null ? "x" + s_l : "");
            }
        }

        public static string GetProductSizesWithZero(CultureInfo locale, decimal? h, decimal? w, int? l = null, int? l_min = null)
        {
            // Unlike GetProductSizes, zeros are kept: h 0 and w 100 give "0x100".
            if (h == null || w == null) return "";
            else
            {
                string s_l = DisplayLengths(l_min, l);
                return h.Value.ToString("0.##", locale) + "x" + w.Value.ToString("0.##", locale) + (l != null ? "x" + s_l : "");
            }
        }

        public static string DisplayLengths(int? length_min, int? length)
        {
            string s_l;
            // No length gives an empty string even if a minimum is set; a missing or equal minimum
            // gives one value ("4000"), otherwise a range ("3000-4000").
            if (length == null) s_l = "";
            else if (length_min == null || length_min == length) s_l = length.ToString();
            else s_l = length_min.ToString() + "-" + length.ToString();

            return s_l;
        }

        /// <summary>
        /// Convert.ToDecimal turns null into 0. A max without a min prints the max; a min without a
        /// max prints e.g. "3-**". Both are formatted in the current culture.
        /// </summary>
        public static string DisplayMinMax(object min, object max)
        {
            decimal d_min = Convert.ToDecimal(min);
            decimal d_max = Convert.ToDecimal(max);

            if (max != null && (min == null || min == max))
            {
                return d_max.ToString("0.##");
            }
            else if (min != null)
            {
                return d_min.ToString("0.##") + "-" + (max != null ? d_max.ToString("0.##") : "**");
            }
            else
            {
                return "";
            }
        }

        /// <summary> Sizes in format: H x W x Length. Used in Deal, Inventory Diff. Don't use in Product List, Product History, Stock List (Product Code).</summary>
        public static string DisplaySizes(decimal? h, decimal? w, int? length, CultureInfo locale)
        {
            // Height and width come from GetProductSizes, so zero or missing values leave that
            // part empty; the length is then combined through Merge with "x".
            return GetProductSizes(locale, h, w).Merge(DisplayLengths(null, length), "x");
        }

        /// <summary> Sizes in format: H x W x Length. Used in Deal, Inventory Diff. Don't use in Product List, Product History, Stock List (Product Code).</summary>
        public static string DisplaySizes(decimal? h, decimal? w, int? length)
        {
            return DisplaySizes(h, w, length, CultureInfo.CurrentCulture);
        }

        /// <summary> Sizes in format: H x W x Length. Used in Deal, Inventory Diff. Don't use in Product List, Product History, Stock List (Product Code).</summary>
        public static string DisplaySizes(decimal? h, decimal? w, int? length_min, int? length, CultureInfo locale)
        {
            return (GetProductSizes(locale, h, w)).Merge(DisplayLengths(length_min, length), "x");
        }

        /// <summary> Sizes in format: H x W x Length. Used in Deal, Inventory Diff. Don't use in Product List, Product History, Stock List (Product Code).</summary>
        public static string DisplaySizes(decimal? h_min, decimal? h, decimal? w_min, decimal? w, int? length_min, int? length, CultureInfo locale)
        {
            // Height and width can be ranges; DisplaySize turns zero or missing ends into empty
            // strings before they are combined through Merge with "-".
            string hh = DisplaySize(h_min.GetValueOrDefault(), locale).Merge(DisplaySize(h.GetValueOrDefault(), locale), "-");
            string ww = DisplaySize(w_min.GetValueOrDefault(), locale).Merge(DisplaySize(w.GetValueOrDefault(), locale), "-");

            return hh.Merge(ww, "x").Merge(DisplayLengths(length_min, length), "x");
        }

        /// <summary> Sizes in format: H x W x Length. Used in Deal, Inventory Diff. Don't use in Product List, Product History, Stock List (Product Code).</summary>
        public static string DisplaySizes(decimal? h, decimal? w, int? length_min, int? length)
        {
            return DisplaySizes(h, w, length_min, length, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Parses a string such as "50x100x4000" back into sizes. Lower-casing first lets "X" act
        /// as a separator too. The first separator found in the order x, *, space, - is used for
        /// the whole split.
        /// </summary>
        public static SizesSet GetProductSizes(CultureInfo locale, string sizes)
        {
            var sizeSet = new SizesSet();
            if (!string.IsNullOrEmpty(sizes))
            {
                sizes = sizes.ToLower();

                string[] szs;
                if (sizes.Contains('x')) szs = sizes.Split('x');
                else if (sizes.Contains('*')) szs = sizes.Split('*');
                else if (sizes.Contains(' ')) szs = sizes.Split(' ');
                else if (sizes.Contains('-')) szs = sizes.Split('-');
                else szs = null;

                if (szs != null)
                {
                    // Height and width are parsed with the given culture, and lengths with
                    // Convert.ToInt32 without a culture.
                    sizeSet.height = Convert.ToDecimal(szs[0], locale);
                    sizeSet.width = Convert.ToDecimal(szs[1], locale);
                    // Four parts are read as height, width, minimum length and length, e.g.
                    // "50*100*3000*4000"; three parts give only the length.
                    if (szs.Length == 4 && !string.IsNullOrEmpty(szs[3]))
                    {
                        sizeSet.length_min = Convert.ToInt32(szs[2]);
                        sizeSet.length = Convert.ToInt32(szs[3]);
                    }
                    else if (szs.Length == 3 && !string.IsNullOrEmpty(szs[2]))
                    {
                        sizeSet.length = Convert.ToInt32(szs[2]);
                    }
                }
                else
                {
                    // Without any separator the whole string is taken as the height and width
                    // stays null.
                    sizeSet.height = Convert.ToDecimal(sizes, locale);
                    sizeSet.width = null;
                }
            }

            return sizeSet;
        }

        #endregion

        #region VOLUME

        /// <summary>
        /// Cross-section area by profile formula: outer corner is 0.2 of the rectangle, rounded
        /// uses pi(h²+w²)/8, half-rounded the same over 16, split half the rectangle; a null or any
        /// other id gives plain height times width. Example: 50 by 100 gives 5000, or 2500 for
        /// split.
        /// </summary>
        public static decimal CalculateArea(decimal height, decimal width, int? profile_formula_id)
        {
            decimal area;
            switch ((ProfileFormula?)profile_formula_id)
            {
                case ProfileFormula.OuterCorner:
                    area = height * width * 0.2m;
                    break;
                case ProfileFormula.Rounded:
                    area = 3.14159265358979m * (height * height + width * width) / 8;
                    break;
                case ProfileFormula.HalfRounded:
                    area = 3.14159265358979m * (height * height + width * width) / 16;
                    break;
                case ProfileFormula.Split:
                    area = (height * width) / 2;
                    break;
                default:
                    area = height * width;
                    break;
            }

            return area;
        }

        public static decimal CalculateVolume(decimal height, decimal width, int length, int pieces, int? profile_formula_id)
        {
            // length times pieces over 1000 gives total meters; length is cast to decimal first,
            // so the multiplication is done in decimal. Example: length 3000, 10 pieces give 30.
            return CalculateVolume(height, width, (decimal)length * pieces / 1000, profile_formula_id).Coalesce();
        }

        public static decimal? CalculateVolume(decimal height, decimal width, decimal? meters, int? profile_formula_id)
        {
            var area = CalculateArea(height, width, profile_formula_id);
            // Area is divided by 1,000,000 before multiplying by meters: 5000 gives 0.005, times
            // 30 meters gives 0.15, which is handed to RoundNull(3). A null meters value gives a
            // null volume.
            var area_m2 = area / 1000000;
            var volume = area_m2 * meters;

            return volume.RoundNull(3);
        }

        /// <summary>
        /// Inverse of CalculateVolume: volume 0.15 times 1,000,000 is 150000, divided by area 5000
        /// gives 30 meters. A null volume gives null; a zero area with a non-null volume throws on
        /// division.
        /// </summary>
        public static decimal? CalculateMeters(decimal height, decimal width, decimal? volume, int? profile_formula_id)
        {
            var area = CalculateArea(height, width, profile_formula_id);
            decimal? area_m3 = volume * 1000000;
            decimal? meters = area_m3 / area;

            return meters.RoundNull(3);
        }

        public static int SizesNumber(int? basis_id)
        {
            return SizesNumber((PriceBasis?)basis_id);
        }

        /// <summary>
        /// Maps the two- and three-size cubic meter bases to size sets 2 and 3; every other basis,
        /// including null, uses set 1.
        /// </summary>
        public static int SizesNumber(PriceBasis? basis)
        {
            if (basis == PriceBasis.Sizes2CubicMeter) return 2;
            else if (basis == PriceBasis.Sizes3CubicMeter) return 3;
            else return 1;
        }

        public static PriceBasis VolumeBasis(PriceBasis? basis)
        {
            if (basis == PriceBasis.Sizes2CubicMeter) return PriceBasis.Sizes2CubicMeter;
            else if (basis == PriceBasis.Sizes3CubicMeter) return PriceBasis.Sizes3CubicMeter;
            else return PriceBasis.Sizes1CubicMeter;
        }

        /// <summary>
        /// Drops the two- and three-size cubic meter bases from the list and keeps every other
        /// entry.
        /// </summary>
        public static IEnumerable<QuabeRioEnumValueAttribute> SimplePriceBasis(IEnumerable<QuabeRioEnumValueAttribute> priceBasisList)
        {
            // Remove Sizes2CubicMeter and Sizes3CubicMeter
            return priceBasisList.Where(m => m.id != PriceBasis.Sizes2CubicMeter.Id() && m.id != PriceBasis.Sizes3CubicMeter.Id());
        }

        public static SizesSet Sizes(this ITimberDeal ir, PriceBasis? basis)
        {
            // Never reaches the throwing branch below, since SizesNumber returns only 1, 2 or 3.
            return Sizes(ir, SizesNumber(basis));
        }

        /// <summary>
        /// Set 1 takes height and width, sets 2 and 3 take the height2/width2 and height3/width3
        /// fixed fields; any other number throws.
        /// </summary>
        public static SizesSet Sizes(this ITimberDeal td, int number)
        {
            switch (number)
            {
                case 1: return new SizesSet { height = td.height, width = td.width };
                case 2: return new SizesSet { height = td.height2_fixed, width = td.width2_fixed };
                case 3: return new SizesSet { height = td.height3_fixed, width = td.width3_fixed };
                default: throw new Exception("Woodpecker: Sizes set number must be between 1 and 3");
            }
        }

        public static bool IsNotStock(article art)
        {
            // Service and freight articles count as not stock; a null article counts as stock.
            if (art == null) return false;
            else if (art.type_id_fixed == ArticleType.Service.Id() || art.type_id_fixed == ArticleType.Freight.Id()) return true;
            else return false;
        }

        public static bool IsService(article art)
        {
            return art != null && art.type_id_fixed == ArticleType.Service.Id();
        }

        #endregion

        #region BOOKKEEPING NUMBER

        /// <summary>
        /// Finds the number code for a sale or purchase. customer and its country must be present
        /// since both are dereferenced; article may be null. In each rule a null column matches
        /// anything.
        /// </summary>
        private static string BookkeepingCode(Entities db, article article, account customer, bool purchase, bool agent_deals_only = false)
        {
            // Both flags are expressed as BookkeepingGoodsOnly ids: a service article gives Both
            // and other articles GoodsOnly; agent deals give GoodsOnly and other deals Both.
            int goods_only_id = IsService(article) ? BookkeepingGoodsOnly.Both.Id() : BookkeepingGoodsOnly.GoodsOnly.Id();
            int agent_deals_only_id = agent_deals_only ? BookkeepingGoodsOnly.GoodsOnly.Id() : BookkeepingGoodsOnly.Both.Id();
            // The customer is local when its country matches the country of the settings account.
            bool local = customer.country_id == Common.Settings.account.country_id;
            bool eu = customer.country.EU;

            int? article_type_id = (int?)article?.type_id_fixed;
            int? group_id = (int?)article?.group_id_fixed;
            int? article_id = article?.id;
            int? article_head_id = article?.head_id;

            #region Cases

            // Loads every non-archived rule of the right direction whose set columns all match,
            // including the region rule for local, EU, import or export customers; the article
            // rule may match either the article or its head article.
            var list1 = db.bookkeeping_number.AsNoTracking()
                .Where(m => !m.archived)
                .Where(m => m.purchase == purchase)
                .Where(m => m.goods_only_id == null || m.goods_only_id == goods_only_id)
                .Where(m => m.agent_deals_only_id == null || m.agent_deals_only_id == agent_deals_only_id)
                .Where(m =>
                    m.region_id == null
                    || (m.region_id == (int)BookkeepingRegion.Local && local)
                    || (m.region_id == (int)BookkeepingRegion.NotLocal && !local)
                    || (m.region_id == (int)BookkeepingRegion.EU && eu && !local)
                    || (m.region_id == (int)BookkeepingRegion.Export && (eu || local))
                    || (m.region_id == (int)BookkeepingRegion.Import && !eu && !local)
                )
                .Where(m => m.article_type_id == null || m.article_type_id == article_type_id)
                .Where(m => m.article_id == null || m.article_id == article_id || m.article_id == article_head_id)
                .Where(m => m.account_id == null || m.account_id == customer.id)
                .Where(m => m.article_group_id == null || m.article_group_id == group_id)
                .ToList();

            #endregion
            #region Filters

            // No matching rule gives null; a single match is the answer without further filtering.
            if (list1.Count == 1) return list1[0].number_code;
            else if (list1.Count == 0) return null;

            // Narrows ties by one criterion at a time in this order: exact customer, article, head
            // article, group, article type, agent flag, goods flag. A step leaving one rule
            // returns it, a step leaving none is undone, and a step leaving several becomes the
            // new list.
            var list2 = list1;
            list2 = list2.Where(m => m.account_id == customer.id).ToList();

            if (list2.Count == 1) return list2[0].number_code;
            if (list2.Count == 0) list2 = list1;
            else list1 = list2;

            // Example: rules A (all null), B (this customer) and C (this customer and group) all
            // match. The customer step keeps B and C, the article and head article steps find none
            // and are undone, the group step leaves only C, so C's code is returned.
            list2 = list2.Where(m => m.article_id == article_id).ToList();
            if (list2.Count == 1) return list2[0].number_code;
            if (list2.Count == 0) list2 = list1;
            else list1 = list2;

            list2 = list2.Where(m => m.article_id == article_head_id).ToList();
            if (list2.Count == 1) return list2[0].number_code;
            if (list2.Count == 0) list2 = list1;
            else list1 = list2;

            list2 = list2.Where(m => m.article_group_id == group_id).ToList();
            if (list2.Count == 1) return list2[0].number_code;
            if (list2.Count == 0) list2 = list1;
            else list1 = list2;

            list2 = list2.Where(m => m.article_type_id == article_type_id).ToList();
            if (list2.Count == 1) return list2[0].number_code;
            if (list2.Count == 0) list2 = list1;
            else list1 = list2;

            list2 = list2.Where(m => m.agent_deals_only_id == agent_deals_only_id).ToList();
            if (list2.Count == 1) return list2[0].number_code;
            if (list2.Count == 0) list2 = list1;
            else list1 = list2;

            list2 = list2.Where(m => m.goods_only_id == goods_only_id).ToList();
            if (list2.Count == 1) return list2[0].number_code;
            if (list2.Count == 0) list2 = list1;
            else list1 = list2;

            // As a last test, a single rule with a region wins; this result does not replace
            // list1, so otherwise the first remaining rule of list1 is used.
            list2 = list2.Where(m => m.region_id != null).ToList();
            if (list2.Count == 1) return list2[0].number_code;

            return list1.First().number_code;

            #endregion
        }

        /// <summary>
        /// For each invoice or week
        /// 1. select all data coresponding to given parameters
        /// 2. if one record then that's it
        /// 3. if more than one records try filter by one particular criterion
        /// 4. if value ends with one record that's it
        /// 5. else revert value to previous state where was not empty
        /// 6. if revert and try next criteria - down to bottom in hierarchy
        /// </summary>
        /// <param name="ir">invoice row with article and invoice</param>
        /// <returns></returns>
        public static string BookkeepingCode(Entities db, invoice_row ir)
        {
            // A sale, so purchase is false; the invoice is treated as an agent deal when its
            // seller_invoices text is non-empty.
            return BookkeepingCode(db, ir.article, ir.invoice.account_customer, false,
                !string.IsNullOrEmpty(ir.invoice.seller_invoices));
        }

        public static string BookkeepingCode(Entities db, purchase_waybill w)
        {
            // A null waybill gives null.
            if (w == null) return null;

            // The article comes from the first product and, if there is none, from the first load
            // move; it may still be null, which the private overload accepts.
            var article = w.product.FirstOrDefault()?.article
                ?? w.load_move.FirstOrDefault()?.article;

            return BookkeepingCode(db, article, w.purchase_invoice.account, true);
        }

        #endregion
    }

    #region Sizes

    /// <summary>
    /// Plain holder for parsed or selected sizes; the secondary fields are not set by the helpers
    /// in Common.
    /// </summary>
    public class SizesSet
    {
        public decimal? height { get; set; }
        public decimal? width { get; set; }
        public decimal? height_secondary { get; set; }
        public decimal? width_secondary { get; set; }
        public int? length { get; set; }
        public int? length_min { get; set; }

        /// <summary>
        /// True only when both height and width are set and positive; a length is not required.
        /// </summary>
        public bool Exist
        {
            get { return height != null && width != null && height > 0 && width > 0; }
        }
    }

    #endregion
}
