/*
 * Validation messages that PageProcessor returns.
 */
namespace seltaVex.TranslationResource
{
    public static class Messages
    {
        public const string IsRequired = "is required.";

        public const string SlugIsRequired = "Slug is required.";

        /// <summary>
        /// Returned for adds and updates whose slug another page already holds, even a deleted one.
        /// </summary>
        public const string PageSlugAlreadyExists = "A page with this slug already exists.";
    }
}
