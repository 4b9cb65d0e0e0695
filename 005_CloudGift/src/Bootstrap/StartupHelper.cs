/*
 * Provides an Initialize entry point whose body is empty, so calling it has no effect.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;

namespace Bootstrap
{
    class StartupHelper
    {
        private static bool resourcesLocked = false;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }
    }
}
