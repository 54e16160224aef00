/*
 * Loads assemblies the runtime cannot find from this assembly's own manifest resources. Register
 * subscribes at most one resolver instance to AppDomain.AssemblyResolve. For each request, the
 * handler maps the requested simple name to a resource name, loads the resource bytes and caches
 * the assembly by its simple name. It then returns the cached entry, or null.
 */
using System;
using System.IO;
using System.Collections;
using System.IO.Compression;
using System.Security.Cryptography;

namespace EmbeddedAssemblies
{
	internal class EmbeddedAssemblyResolver
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EmbeddedAssemblyResolver()
		{
			AppDomain x = AppDomain.CurrentDomain;
			// The handler runs only when normal probing fails to locate an assembly.
			x.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Register()
		{
			// The static flag makes repeated calls subscribe only once, so the handler is never
			// added twice.
			if (!registered)
			{
				registered = true;
				new EmbeddedAssemblyResolver();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private System.Reflection.Assembly OnAssemblyResolve(
			object o,
			ResolveEventArgs x
		)
		{
			if (loadedAssemblies == null)
			{
				loadedAssemblies = new Hashtable();
			}

			// Only a name not yet cached triggers a resource lookup; a cached name goes straight
			// to the final lookup.
			if (loadedAssemblies[GetShortName(x.Name.Trim())] == null)
			{
				try
				{
					RSACryptoServiceProvider.UseMachineKeyStore = true;
					MD5 md5 = new MD5CryptoServiceProvider();
					// Hashing only the UTF-16 simple name means version, culture and key token do
					// not affect which resource matches.
					byte[] nameBytes = System.Text.Encoding.Unicode.GetBytes(GetShortName(x.Name.Trim()));
					string resourceName = "eSEhRtehdoiJT30YsZ." + Convert.ToBase64String(md5.ComputeHash(nameBytes));
					Stream resourceStream = typeof(EmbeddedAssemblyResolver).Assembly.GetManifestResourceStream(
						resourceName
					);
					// A missing resource leaves the cache unchanged, so the method returns null.
					if (resourceStream != null)
					{
						try
						{
							BinaryReader reader = new BinaryReader(resourceStream);
							reader.BaseStream.Position = 0;
							byte[] rawAssembly = new byte[resourceStream.Length];
							reader.Read(
								rawAssembly,
								0,
								rawAssembly.Length
							);
							reader.Close();
							System.Reflection.Assembly assembly = System.Reflection.Assembly.Load(rawAssembly);
							// The key comes from the loaded assembly's own name. Add throws on a
							// duplicate key, and the empty catch swallows that.
							loadedAssemblies.Add(
								GetShortName(assembly.FullName.Trim()),
								assembly
							);
						}
						catch
						{
						}
					}
				}
				catch (Exception)
				{
				}
			}
			string requestedName = "";
			string shortName = "";
			System.Reflection.Assembly result = null;
			try
			{
				requestedName = x.Name.Trim();
				shortName = GetShortName(requestedName);
				if (loadedAssemblies[shortName] != null)
				{
					result = (System.Reflection.Assembly) loadedAssemblies[shortName];
				}
			}
			catch
			{
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetShortName(string o)
		{
			string x = o.Trim();
			int commaIndex = x.IndexOf(',');
			if (commaIndex >= 0)
			{
				x = x.Substring(0, commaIndex);
			}
			return x;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static EmbeddedAssemblyResolver()
		{
		}

		private Hashtable loadedAssemblies;
		private static bool registered;
	}
}
