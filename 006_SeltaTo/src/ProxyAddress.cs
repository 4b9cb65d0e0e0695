namespace SeltaTo
{
    /// <summary>
    /// The parts of the local proxy's address: scheme and host before its port, the path
    /// separator after it.
    /// </summary>
    static class ProxyAddress
    {
        public const string SchemeAndHost = "http://127.0.0.1";
        public const string PathSeparator = "/";
    }
}
