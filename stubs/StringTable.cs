// Stand-in for the program's hidden string table: the real one hides its strings from a
// reader, and none of them is decoded here. Get returns an opaque key made from the id
// alone, so code that reads the table runs over those keys.
namespace PSTPrineTix
{
    public static class StringTable
    {
        public static string Get(int id)
        {
            return "{" + id + "}";
        }
    }
}
