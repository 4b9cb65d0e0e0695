/*
 * Provides an internal static Initialize method whose body does nothing when called.
 */
namespace RuntimeSupport
{
    internal class RuntimeMarker
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }
    }
}
