/*
 * Holds timber dimensions, profile formula, article and length and pack figures behind
 * ITimberData, so any ITimberData can become an editable object of its own. The copy constructor
 * reads each interface property once and assigns it. The parameterless constructor leaves every
 * property at its default, which is null for the nullable ones.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class TimberDataStore : ITimberData
    {
        public TimberDataStore() { }

        /// <summary>
        /// Passing null as ancestor throws a NullReferenceException on the first read. A property
        /// added to ITimberData also needs a line here, or copies keep its default.
        /// </summary>
        public TimberDataStore(ITimberData ancestor)
        {
            height = ancestor.height;
            width = ancestor.width;
            profile_formula_id = ancestor.profile_formula_id;
            article_id = ancestor.article_id;
            article = ancestor.article;
            length_data = ancestor.length_data;
            length_min = ancestor.length_min;
            ppp_data = ancestor.ppp_data;
            minibundle_total = ancestor.minibundle_total;
            height2 = ancestor.height2;
            width2 = ancestor.width2;
            height3 = ancestor.height3;
            width3 = ancestor.width3;
            quantity_base = ancestor.quantity_base;
            unit_id = ancestor.unit_id;
        }

        public decimal? height { get; set; }
        public decimal? width { get; set; }

        public int? profile_formula_id { get; set; }

        public int? article_id { get; set; }

        public article article { get; set; }

        public int? length_data { get; set; }
        public int? length_min { get; set; }
        public int? ppp_data { get; set; }
        public int? minibundle_total { get; set; }
        public decimal? height2 { get; set; }
        public decimal? width2 { get; set; }
        public decimal? height3 { get; set; }
        public decimal? width3 { get; set; }
        public decimal? quantity_base { get; set; }
        public int? unit_id { get; set; }
    }
}
