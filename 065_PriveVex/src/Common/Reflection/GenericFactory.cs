using System;
using Microsoft.VisualBasic;
using System.Reflection;

namespace PriveVex.Common.Reflection
{
	/// <summary> This factory object allows event initilization of instantiated objects via an
	///           XMLConfig file settings.
	/// 
	///           Sample LOCAL FILE XML:  
	///    <startupfactory>
	///        <ConnectionManager type="Microsoft.Web.UI.WebControls.ConnectionManager, Microsoft.Web.UI.WebControls, Version=1.0.2544.23171, Culture=neutral, PublicKeyToken=b789d6b2184b3dce" name="Connection Manager"/>
	///    </startupfactory>
	/// 
	/// </summary>
	public class GenericFactory
	{

		/// <summary>This is the generic factory creator routine and is used by virtually all factories to produce run-time objects.</summary>
		/// <param name="typeSettings">Defines the factory source type to instantiate</param>
		/// <returns></returns>
		public object Create(ObjectTypeSettings typeSettings)
		{
			return Create(typeSettings, null);
		}

		/// <summary>This is the generic factory creator routine and is used by virtually all factories to produce run-time objects.</summary>
		/// <param name="typeSettings">Defines the factory source type to instantiate</param>
		/// <param name="args">arguments for the constructor</param>
		/// <returns></returns>
		/// <remarks>The try around CreateInstance provides better diagnostics for a common exception.</remarks>
		public object Create(ObjectTypeSettings typeSettings, object[] args) {
			Assembly assem = null;
			object created;
			Type type = null;
			// Reading Type can itself run ObjectTypeLoader for a type name with no comma, and it
			// may return null when no assembly supplied the type.
			type = typeSettings.Type;
			if (type == null)
			{
				try
				{
					// Assembly holds a display name such as "Name, Version=..., Culture=...,
					// PublicKeyToken=..." when splitType built it from five comma parts.
					assem = Assembly.Load(typeSettings.Assembly);
				}
				catch (System.Exception ex)
				{
					throw new ReflectionException(Resource.ResourceManager.FormatMessage("RES_ExceptionCantLoadAssembly", typeSettings.Assembly), ex);
				}
				// Passing true makes GetType throw when the type is missing, so type is never null
				// past this point.
				type = assem.GetType(typeSettings.TypeName, true);
			}
			try
			{
				// All public constructors are checked. If none takes parameters, args are dropped
				// and the parameterless constructor is used. If the type has no public constructor,
				// creation throws and the error surfaces as the "can't create" exception.
				if (args != null && Array.Exists(type.GetConstructors(), c => c.GetParameters().Length > 0))
				{
					created = Activator.CreateInstance(type, args);
				}
				else
				{
					created = Activator.CreateInstance(type);
				}
				
			}
			catch (System.Exception ex)
			{
				// Every failure in creation is wrapped, with the original exception kept as the
				// inner exception.
				throw new ReflectionException(Resource.ResourceManager.FormatMessage("RES_ExceptionCantCreateInstanceUsingActivate", type.Name), ex);
			}
			return created;
		}
	}
}
