/*
 * Flat row of a product group's id, name and two flags, active and archived, set directly by
 * callers.
 */
using QuabeRio;

namespace telvorio.Models
{
  public class product_groupGridViewModel
  {
    public int id { get; set; }
    public string name { get; set; }
    public bool isactive { get; set; }
    public bool archived { get; set; }
  }
}
