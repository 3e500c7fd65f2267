// Stand-in for PocketLib2.Localization.Locale of the maker's PocketLib2 library: the texts of one
// language, read from a resource set.
using System.Globalization;
using System.Resources;

namespace PocketLib2.Localization
{
    public class Locale
    {
        private readonly ResourceManager resources;

        public Locale(ResourceManager resources)
        {
            this.resources = resources;
        }

        /// <summary>
        /// The key's text in this language, or null when it has none.
        /// </summary>
        public string this[string key]
        {
            get { return resources.GetString(key, CultureInfo.InvariantCulture); }
        }
    }
}
