// Stand-in for PocketLib2.User.ProfileOptions of the maker's PocketLib2 library: the options
// that every profile keeps, here only the language code that LocaleFactory takes.
namespace PocketLib2.User
{
    public class ProfileOptions
    {
        private string language = "en";
        public string Language
        {
            get { return language; }
            set { language = value; }
        }
    }
}
