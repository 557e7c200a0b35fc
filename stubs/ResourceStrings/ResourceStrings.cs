// Stand-in for the obfuscator's hidden string table, which is not part of the source.
// It decodes nothing: every id is answered with its own number as text, so keys created and
// read through the same id still meet, while keys compared with a literal do not.
namespace ResourceStrings
{
    public static class ResourceStrings
    {
        public static string LookupString(int id)
        {
            return id.ToString();
        }
    }
}
