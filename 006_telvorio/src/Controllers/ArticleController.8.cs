/*
 * Declares the data shapes for the article controller: view-name strings, two view models that
 * pair a main record with related lists, and a holder of optional ids. These classes hold no logic
 * and only carry values between the controller and its views.
 */
namespace telvorio.Controllers
{
    using System.Collections.Generic;
    using QuabeRio.AppData;
    using Classes;
    using QuabeRio;

    public partial class ArticleController : DbController
    {
        #region Models
        public partial class ViewsClass
        {
            /// <summary>
            /// Each field holds a view name as a string. Dotted names such as Derivate.template are
            /// stored under field names that use an underscore in place of the dot.
            /// </summary>
            public class _ViewNamesClass
            {
                public readonly string Derivate_component = "Derivate.component";
                public readonly string Derivate_template = "Derivate.template";
                public readonly string ExcelSpec = "ExcelSpec";
                public readonly string ExcelSpecList = "ExcelSpecList";
                public readonly string Form = "Form";
                public readonly string Form_template = "Form.template";
                public readonly string ImportArticles = "ImportArticles";
                public readonly string ProfileForm = "ProfileForm";
                public readonly string ProfileForm_template = "ProfileForm.template";
            }
        }

        public class ArticleView : VueModel
        {
            public articleUI main { get; set; }
            /// <summary>
            /// Derived articles use the same articleUI shape as the main article.
            /// </summary>
            public List<articleUI> derivates { get; set; }
        }

        public class ProfileView : VueModel
        {
            public profile main { get; set; }
            public List<planning_material> materials { get; set; }
            public List<planning_phase_profile> phases { get; set; }
        }
        
        /// <summary>
        /// Extends article with nullable ids, so each id can stay null when no value is set.
        /// </summary>
        public class articleUI : article
        {
            public int? profile_id { set; get; }

            public int? treatment_paint_id { set; get; }
            public int? treatment_shape_id { set; get; }
            public int? treatment_impregnation_id { set; get; }
        }

        public class ArticleCustomData
        {
            public int? grade_id { set; get; }
            public int? species_id { set; get; }
            public int? profile_id { set; get; }

            public int? glue_id { set; get; }
            public int? sawing_pattern_id { set; get; }
        }
        #endregion
    }
}
