using QuabeRio;

namespace telvorio.Models
{
    public static class GridViewModelFactory
    {
        /// <summary>
        /// Hands back the grid built by the caller's initializer; with applyUrlOptions the url and cookie
        /// options (page size, title...) are applied again, since the initializer overwrote them.
        /// </summary>
        public static GridViewModel Create(GridViewModel model, bool applyUrlOptions)
        {
            if (applyUrlOptions) model.ApplyUrlOptions();
            return model;
        }
    }
}
