/*
 * Resolves a serialized type by joining the type name and assembly name into one
 * assembly-qualified string and passing it to Type.GetType.
 */
using System;
using System.Runtime.Serialization;

namespace BuildingKernel
{
	/// <summary>
	/// Summary description for DeserializationBinder.
	/// </summary>
	public sealed class DeserializationBinder : SerializationBinder  
	{
		public override Type BindToType( string assemblyName, string typeName)
		{
			return Type.GetType(String.Format("{0}, {1}", 
				typeName, assemblyName));
		}
	}
}
