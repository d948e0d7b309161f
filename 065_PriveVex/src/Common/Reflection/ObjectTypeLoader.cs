using System;
using System.Reflection;
using Microsoft.VisualBasic;
namespace PriveVex.Common.Reflection
{
	/// <summary> This class is responsivle for loading an ObjectTypeSettings's type and assembly
	///           base on the contents of an ObjectTypeSettings.
	/// </summary>
	public sealed class ObjectTypeLoader
	{
		#region Declarations

		/// <summary>This defines the content usedto break apart type full name</summary>        
		public const string COMMA = ",";

		#endregion

		/// <summary>Searches for the given type and stores the found type and its assembly
		///          in the settings.</summary>
		/// <param name="fullType">The full name of the objecttype class with its current assembly.</param>
		/// <param name="settings">The settings in which to load.</param>
		public void Load(string fullType, ObjectTypeSettings settings)
		{

			string assemblyString;
			string[] ss = fullType.Split(COMMA.ToCharArray());
			Type t;
			string typestring;
			Assembly assem;
			AssemblyName testassem = default(AssemblyName);
			Type t2;
			string ns = default(string);

			// Only a bare type name is searched for. A comma-qualified name always ends in the
			// ArgumentException at the bottom.
			if (ss.Length == 1)
			{
				typestring = fullType;
				// The first lookup ignores case and covers this assembly and mscorlib. For a type
				// found there, only the short assembly name is stored.
				t = Type.GetType(typestring, false, true);
				if (t != null)
				{
					settings.SetAssemblyString(t.Assembly.GetName().Name);
					settings.SetType(t);
					return;
				}

				// ok - it wasn't the current assembly - so test the entry assembly
				assem = Assembly.GetEntryAssembly();
				// This lookup, and the cache lookups below, are case sensitive, unlike the first
				// one.
				t = assem.GetType(typestring);
				if (t != null)
				{
					assemblyString = assem.FullName;
					settings.SetAssemblyString(assemblyString);
					settings.SetType(t);
					return;
				}


				// because the assemblystring never returns the name, first we need to test
				//    the known assemblyNames.
				try
				{
					AssemblyName[] assemblyNames = ObjectTypeAssemblyCache.GetAssemblyNames();
					for (int i = 0; i < assemblyNames.Length; i++)
					{
						testassem = assemblyNames[i];
						try
						{
							// A failed load leaves assem holding the assembly tried before, so
							// that assembly is searched again under this entry's name.
							assem = Assembly.Load(testassem);
						}
						catch (System.Exception)
						{
						}
						if (assem != null)
						{
							// * test using just the type name  *
							t = assem.GetType(typestring, false, false);
							if (t != null)
							{
								assemblyString = testassem.ToString();
								settings.SetAssemblyString(assemblyString);
								settings.SetType(t);
								return;
							}

							// if not this, so ..
							// * test using the 1st-objects-namespace.type *
							// this is a namespace guess, by looking into found
							// [And btw - don't sweat simple bugs as GetTypes(0) isn't definitive]
							// Strongly typed objects will handle this part completely- since
							// the type name is fully qualified.
							try
							{
								if (assem.GetTypes().Length > 0)
								{
									// The namespace is guessed from whichever type reflection
									// happens to return first. A multi-namespace assembly may
									// therefore miss the type. GetTypes can also throw on types
									// that fail to load, which the empty catch absorbs.
									t2 = assem.GetTypes()[0];
									ns = t2.Namespace;
								}
								if (!string.IsNullOrEmpty(ns))
								{
									t = assem.GetType(string.Format("{0}.{1}", ns, typestring));
									if (t != null)
									{
										assemblyString = testassem.ToString();
										settings.SetAssemblyString(assemblyString);
										settings.SetType(t);
										return;
									}

								}

							}
							catch (System.Exception)
							{
							}
							// The guessed namespace is reset so it does not carry over to the next
							// assembly.
							t2 = null;
							ns = string.Empty;
						}
					}

				}
				catch (System.Exception)
				{
					// After an error, testassem names the last assembly tried, which may not be
					// the one that failed. If no type is found anywhere, Load returns without
					// throwing and leaves Type null.
					throw new System.ApplicationException(string.Format("Error loading type '{0}' in '{1}' Assembly.",typestring, testassem.ToString()));
				}
			}

			else
			{
				throw new System.ArgumentException(Resource.ResourceManager["RES_ExceptionBadTypeArgumentInFactory"],"fullType");
			}
		}
	}
}
