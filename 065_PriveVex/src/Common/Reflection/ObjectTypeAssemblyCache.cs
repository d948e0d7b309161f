using System;
using Microsoft.VisualBasic;
using System.Collections;
using System.Reflection;
namespace PriveVex.Common.Reflection
{
	/// <summary> There is a pool of assemblies that are checked when searching for a running type.
	/// 
	///           This pool is filled with the non-system assemblies referenced by the entry
	///           assembly and can be added to explicitly.
	/// </summary>
	public sealed class ObjectTypeAssemblyCache
	{
		#region Declarations

		/// <summary>This is the list of known assemblies to check when the find a type</summary>
		private static ArrayList m_assemblies = new ArrayList();

		/// <summary>Use this constant as the comma token when defining a full type name in a string</summary>
		public const string COMMA = ",";

		/// <summary>These are the prefixs of assembly names that are not to be included</summary>
		/// <remarks>NOTE: CONST, not READONLY</remarks>
		private const string ASSEMBLY_NAME_PREFIX_MS = "ms";
		private const string ASSEMBLY_NAME_PREFIX_MICROSOFT = "microsoft";
		private const string ASSEMBLY_NAME_PREFIX_SYSTEM = "system";
		private const string ASSEMBLY_NAME_PREFIX_DEVEXPRESS = "devexpress";

		#endregion

		/// <summary>
		/// The pool fills once, on first use of the class. Assemblies added later through
		/// AddAssembly are appended after the references of the entry assembly.
		/// </summary>
		static ObjectTypeAssemblyCache()
		{
			pInitialize();
		}

		/// <summary>Get the list of assemblies that will be checked for any objecttype class.</summary>
		/// <returns></returns>
		public static ArrayList GetAssemblies()
		{
			return m_assemblies;
		}
		public static AssemblyName[] GetAssemblyNames()
		{
			// The cast to AssemblyName[] holds only because both AddAssembly overloads store
			// AssemblyName values. Adding any other kind of object to the list would make ToArray
			// throw.
			return (AssemblyName[])(m_assemblies.ToArray(typeof(AssemblyName)));
		}

		/// <summary>Add an assembly to be used for investigization for type source.</summary>
		/// <param name="assemblyName"></param>
		public static void AddAssembly(AssemblyName assemblyName)
		{
			// Duplicates are not checked, so the same assembly can appear and be searched more
			// than once.
			m_assemblies.Add(assemblyName);
		}

		/// <summary>Add an assembly to be used for investigization for type source.</summary>
		/// <param name="assem"></param>
		public static void AddAssembly(System.Reflection.Assembly assem)
		{
			m_assemblies.Add(assem.GetName());
		}

		/// <summary>This searches the referenced assemblies of the EntryAssembly and adds any non-system or microsoft
		///          assembly to the m_assemblies cache used for type searching.</summary>
		private static void pInitialize()
		{
			// Only direct references of the entry assembly are collected. GetEntryAssembly is null
			// when no managed entry point exists, and the pool then starts empty.
			Assembly entryAssembly = Assembly.GetEntryAssembly();
			if (entryAssembly == null)
				return;
			AssemblyName[] referencedAssemblies = entryAssembly.GetReferencedAssemblies();

			foreach (AssemblyName tmpAssem in referencedAssemblies)
			{
				if (!tmpAssem.Name.ToLower().StartsWith(ASSEMBLY_NAME_PREFIX_MS)
					&& !tmpAssem.Name.ToLower().StartsWith(ASSEMBLY_NAME_PREFIX_MICROSOFT)
					&& !tmpAssem.Name.ToLower().StartsWith(ASSEMBLY_NAME_PREFIX_SYSTEM)
					&& !tmpAssem.Name.ToLower().StartsWith(ASSEMBLY_NAME_PREFIX_DEVEXPRESS)
					)
				{
					AddAssembly(tmpAssem);
				}
			}
		}
	}
}
