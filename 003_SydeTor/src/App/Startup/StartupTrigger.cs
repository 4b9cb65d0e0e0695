/*
 * Preload has an empty body, so calling it runs no code.
 */
namespace App.Startup
{
	internal class StartupTrigger
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Preload()
		{
		}
	}
}
