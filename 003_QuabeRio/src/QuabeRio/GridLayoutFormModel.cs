/*
 * Form model that wraps a single grid layout record for editing.
 */
namespace QuabeRio
{
    public class GridLayoutFormModel : FormModel
    {
        public AppData.wr_grid_layout item { get; set; }
    }
}
