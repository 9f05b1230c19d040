/*
 * Wraps a QuabeRio.AppData.location_article_type entity as item, on top of QuabeRio.FormModel.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class location_article_typeFormViewModel : QuabeRio.FormModel
    {
        public QuabeRio.AppData.location_article_type item { get; set; }
    }
}
