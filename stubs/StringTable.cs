// Stand-in for the program's hidden string table. The real strings are kept from readers and are
// not decoded here: Get returns a token that names the id, such as {37733}, so that code that
// checks for and replaces entries runs on those tokens.
namespace TalreVel
{
    public static class StringTable
    {
        /// <summary>
        /// Returns the token for an id: distinct for every id, never empty, and, being closed by
        /// braces, never found inside another token.
        /// </summary>
        public static string Get(int id)
        {
            return "{" + id + "}";
        }
    }
}
