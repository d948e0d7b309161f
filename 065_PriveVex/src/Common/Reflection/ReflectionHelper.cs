using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Reflection;
using System.IO;
namespace PriveVex.Common.Reflection
{


	/// <summary> This class is used with the Reflection mechanism to discover and investigate
	///           aspects of .NET assemblies.
	/// 
	///           Precondition:  None
	///</summary>

	public class ReflectionHelper
	{
		public ReflectionHelper()
		{
		}
		/// <summary>Returns true if the passed in class reference is serializable.</summary>
		/// <param name="t">Type to test</param>
		/// <returns>bool</returns>
		public static bool IsSerializableClass(Type t)
		{
			TypeAttributes att = t.Attributes;
			// This reads the metadata flag set by SerializableAttribute. Types that serialize only
			// through ISerializable are not detected here.
			return ((att & TypeAttributes.Serializable) != 0);
		}
		public static object GetPropertyValue(object entity, string propertyName)
		{
			object returnValue = null;
			Type tmpType = null;
			object results = null;
			if (entity == null)
			{
				return null;
				//ELSE: There is a possibility for a null reference exception error only when
				//      using the .GetProperty method.  Can't isolate this, but it
				//      appears as it is a possible error because of the custom datasource in
				//      the DevExpress grid - and it doesn't support the .GetProperty method.
				//
				//      Since we can live without this feature if there is an exception - just
				//      ignore it and continue on - leaving as the default=nothing 
				//      (which is the top-of-routine default anyway).
			}
			try
			{
				// GetProperty returns null for an unknown name, and the dereference then throws.
				// That exception is swallowed, so an unknown property yields null.
				tmpType = entity.GetType().GetProperty(propertyName).GetType();
			}
			catch (System.NullReferenceException)
			{
			}
			catch (System.Exception)
			{
			}

			if (tmpType != null)
			{
				try
				{
					// Fields are allowed as well as properties. ExactBinding requires an exact
					// signature match, so a failure shows a message box instead of throwing, and
					// then returns null. This blocks the calling thread until the box is
					// dismissed.
					results = entity.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.GetField | System.Reflection.BindingFlags.ExactBinding, null, entity, null);
				}
				catch (System.Exception ex)
				{
					Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
				}
				return results;
			}

			return returnValue;
		}

		/// <summary>Using the help of the assembly defined as a parameter, this function locates
		///          a manifest resource - of the filename given in the form of a dirseparated path,
		///          and returns a reference to the file stream object.</summary>
		/// <param name="assem">The assembly into which the manifest resource dwells.</param>
		/// <param name="nmspc">The namespace that prefixes the resource name.</param>
		/// <param name="filename">The actual path and filename</param>
		public static Stream GetFileAsStream(Assembly assem, string nmspc, string filename)
		{
			//the fully qualified name of the resource requested
			string resourceName;

			//the stream of the actual manifest resource
			Stream s;

			//used to parse the directory path to a filename
			string[] tmp;

			//break the filename at "\", taking the last part 
			//(which is the actual filename) and appending it to the namespace
			tmp = Strings.Split(filename, "\\", -1, Microsoft.VisualBasic.CompareMethod.Binary);

			// Only the last segment after a backslash is kept. For example, nmspc "App" with
			// "res\\img\\a.gif" gives "App.a.gif". Forward slashes are not split.
			resourceName = string.Format("{0}.{1}", nmspc, tmp[tmp.Length - 1]);

			s = assem.GetManifestResourceStream(resourceName);

			return s;
		}
		public static Stream GetFileAsStream(Assembly assem, string filename)
		{
			// Each namespace found among the assembly's types is tried in turn, and the first
			// one that yields an existing resource is used.
			Stream s = null;
			foreach (Type t in assem.GetTypes())
			{
				string nmspc = t.Namespace;
				s = GetFileAsStream(assem, nmspc, filename);
				if (s != null)
				{
					return s;
				}
			}
			return s;

		}

		public static Stream GetEntryFileAsStream(string resourceName)
		{
			//the namespace used in [Namespace.ResourceName]
			Assembly assem = Assembly.GetEntryAssembly();
			Stream s = null;
			// Each namespace found among the assembly's types is tried in turn, as above.
			foreach (Type t in assem.GetTypes())
			{
				//the stream of the actual manifest resource
				s = assem.GetManifestResourceStream(string.Format("{0}.{1}", t.Namespace, resourceName));
				if (s != null)
				{
					return s;
				}
			}
			return s;
		}

		public static string GetEntryAssemblyValue(string strName)
		{
			System.Collections.Specialized.NameValueCollection objAssemblyAttribs = GetAssemblyAttribs(System.Reflection.Assembly.GetEntryAssembly());
			// StrCmp treats null as equal to "", so a missing attribute also produces the
			// placeholder text.
			if (StringType.StrCmp(objAssemblyAttribs[strName], "", false) == 0){
				return "<Assembly: Assembly" + strName + "(\"\")>";
			}
			return objAssemblyAttribs[strName];
		}
        /// <summary>Collects the known custom attributes of an assembly as name/value pairs.</summary>
        /// <param name="objAssembly"></param>
        /// <returns>System.Collections.Specialized.NameValueCollection</returns>
		public static System.Collections.Specialized.NameValueCollection GetAssemblyAttribs(Assembly objAssembly)
		{
			//Get only the Custom Attributes for the Selected assembly
			System.Collections.Specialized.NameValueCollection objAssemblyAttribs = new System.Collections.Specialized.NameValueCollection();
            object[] objAssemblyCustomAttribs = objAssembly.GetCustomAttributes(false);
           
			foreach (object objAssemblyCustomAttrib in objAssemblyCustomAttribs)
			{
				// The switch compares full type names, so attribute types outside this list keep
				// their full name as the key and an empty value. Such entries are never added.
				string strKey = objAssemblyCustomAttrib.GetType().ToString();
				string strAttribVal = "";

				//Do a select case for the Attribute info we are looking for.
				//We don't need to put error handling for Empty Attributes,
				//since NameValueCollect doesn't choke on empty values

                switch (strKey)
                {
                    case "System.Diagnostics.DebuggableAttribute":
						strKey = "Debuggable";
						strAttribVal = ((System.Diagnostics.DebuggableAttribute)objAssemblyCustomAttrib).IsJITTrackingEnabled.ToString();
						break;
					case "System.CLSCompliantAttribute":
						strKey = "CLSCompliant";
						strAttribVal = ((System.CLSCompliantAttribute)objAssemblyCustomAttrib).IsCompliant.ToString();
						break;
					case "System.Runtime.InteropServices.GuidAttribute":
						strKey = "GUID";
						strAttribVal = ((System.Runtime.InteropServices.GuidAttribute)objAssemblyCustomAttrib).Value;
						break;
					case "System.Reflection.AssemblyTrademarkAttribute":
						strKey = "Trademark";
						strAttribVal = ((System.Reflection.AssemblyTrademarkAttribute)objAssemblyCustomAttrib).Trademark;
						break;
					case "System.Reflection.AssemblyProductAttribute":
						strKey = "Product";
						strAttribVal = ((System.Reflection.AssemblyProductAttribute)objAssemblyCustomAttrib).Product;
						break;
					case "System.Reflection.AssemblyCopyrightAttribute":
						strKey = "Copyright";
						strAttribVal = ((System.Reflection.AssemblyCopyrightAttribute)objAssemblyCustomAttrib).Copyright;
						break;
					case "System.Reflection.AssemblyCompanyAttribute":
						strKey = "Company";
						strAttribVal = ((System.Reflection.AssemblyCompanyAttribute)objAssemblyCustomAttrib).Company;
						break;
					case "System.Reflection.AssemblyTitleAttribute":
						strKey = "Title";
						strAttribVal = ((System.Reflection.AssemblyTitleAttribute)objAssemblyCustomAttrib).Title;
						break;
					case "System.Reflection.AssemblyDescriptionAttribute":
						strKey = "Description";
						strAttribVal = ((System.Reflection.AssemblyDescriptionAttribute)objAssemblyCustomAttrib).Description;
						break;
                }
				
				// The first non-empty value for each key wins, and empty values are never stored.
				if (StringType.StrCmp(strAttribVal, "", false) != 0 && StringType.StrCmp(objAssemblyAttribs[strKey], "", false) == 0){
					objAssemblyAttribs.Add(strKey, strAttribVal);
				}
			}
			return objAssemblyAttribs;
		}
		public static string GetAssemblyVersion(Assembly objAssembly)
		{
			//Get the Version Information
			try
			{
				// Version 0.0.x.x is reported as unknown. A failure in GetName or in Version is
				// reported the same way.
				if (objAssembly.GetName().Version.Major == 0 & objAssembly.GetName().Version.Minor == 0)
				{
					return "(unknown)";
				}
				return objAssembly.GetName().Version.ToString();
			}
			catch (System.Exception)
			{
				return "(unknown)";
			}
		}
	}
}
