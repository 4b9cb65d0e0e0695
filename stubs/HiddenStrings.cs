// Stand-in for the obfuscator's string tables of the parts (StringResources.Lookup in SeltaTo,
// Encoding2.StringTable in SydeTor, EmbeddedStrings.StringTable in ElriNor,
// Lookup.StringTable in CloudGift). Their data is not in the sources: each string lookup
// gives a placeholder naming its index, such as "#2342", and the byte transform gives its bytes
// back unchanged. Nothing is decoded here.
namespace StringResources
{
    public static class Lookup
    {
        public static string Get(int index) { return "#" + index; }

        public static string GetString(int index) { return "#" + index; }
    }
}

namespace Encoding2
{
    public static class StringTable
    {
        public static string Get(int index) { return "#" + index; }

        public static byte[] TransformBytes(byte[] data) { return data; }
    }
}

namespace EmbeddedStrings
{
    public static class StringTable
    {
        public static string Get(int index) { return "#" + index; }

        public static byte[] TransformBytes(byte[] data) { return data; }
    }
}

namespace Lookup
{
    public static class StringTable
    {
        public static string Get(int index) { return "#" + index; }

        public static byte[] TransformBytes(byte[] data) { return data; }
    }
}
