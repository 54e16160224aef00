/*
 * Holds empty startup hooks: Initialize, the instance constructor and the static constructor have
 * no body, and each is marked NoInlining so calls to it stay real calls.
 */
namespace AssemblyStartup
{
	internal class AssemblyInitializer
	{
		private static bool initialized;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AssemblyInitializer()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static AssemblyInitializer()
		{
		}
	}
}
