using System.Resources;

namespace MELDADEX.AR.Common
{
    /// <summary>
    /// Texts of the accounts-receivable library, read from its string resource.
    /// </summary>
    public static class ResArText
    {
        static ResourceManager _resources = new ResourceManager(typeof(ResArText));

        /// <summary>
        /// Gets the text with the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Text(string key)
        {
            return _resources.GetString(key);
        }
    }
}
