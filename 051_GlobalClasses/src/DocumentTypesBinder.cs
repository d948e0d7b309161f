using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Global_Classes
{
	/// <summary>
	/// Binds, as a document is opened, only the types that a document holds: those of the parts,
	/// all built into the assembly of DocumentBase, and the few framework types that their
	/// serialization writes. Any other type in the file stops the opening before an object of it
	/// is made. The binder given maps the names of older files first.
	/// </summary>
	public sealed class DocumentTypesBinder : SerializationBinder
	{
		// Type and DBNull values are written as the UnitySerializationHolder.
		private static readonly Type[] s_FrameworkTypes = { typeof(ArrayList), typeof(Hashtable), typeof(List<>),
			typeof(DataTable), typeof(Version), typeof(System.Drawing.Color), Type.GetType("System.UnitySerializationHolder") };

		private readonly SerializationBinder m_Binder;

		public DocumentTypesBinder(SerializationBinder binder)
		{
			m_Binder = binder;
		}

		public override Type BindToType(string assemblyName, string typeName)
		{
			Type type = m_Binder == null ? null : m_Binder.BindToType(assemblyName, typeName);
			if (type == null)
				type = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
			if (!IsDocumentType(type))
				throw new SerializationException("The file holds a type that no document holds: " + typeName);
			return type;
		}

		private static bool IsDocumentType(Type type)
		{
			if (type == null)
				return false;
			if (type.IsArray)
				return IsDocumentType(type.GetElementType());
			if (type.IsGenericType && !type.IsGenericTypeDefinition)
			{
				foreach (Type argument in type.GetGenericArguments())
					if (!IsDocumentType(argument))
						return false;
				type = type.GetGenericTypeDefinition();
			}
			return type.Assembly == typeof(DocumentBase).Assembly || type.IsPrimitive || type == typeof(string)
				|| Array.IndexOf(s_FrameworkTypes, type) >= 0;
		}
	}
}
