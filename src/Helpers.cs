/*
 * Looks up localized text by resource key, using the resource class's current culture.
 */
namespace Tobii.EyeX.Intro.Localization
{
    public static class Helpers
    {
        #region Methods

        public static string GetLocalizedStringFor(string property)
        {
            // GetString returns null when no resource has that key.
            return Resource.ResourceManager.GetString(property, Resource.Culture);
        }

        #endregion
    }
}
