/*
 * Redirects old type names found in serialized data to their current Global_Classes types during
 * deserialization. BindToType compares the incoming type name with five fixed old names. On a
 * match it swaps in the new name and the full name of the assembly that holds that type; otherwise
 * it keeps the name and uses the assembly running this code. The result comes from Type.GetType on
 * the "name, assembly" string.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;


namespace Global_Classes
{
	// for 1st generation of classes 
	public sealed class DeserializationBinder : SerializationBinder 
	{
		/// <summary>
		/// The assemblyName argument is never read; only typeName decides the lookup.
		/// </summary>
		public override System.Type BindToType( string assemblyName, string typeName )
		{
			System.Type typeToDeserialize = null;

			string currentAssembly = Assembly.GetExecutingAssembly().FullName;
			string oldName = "EC4_Beam.Construction_Data_Structure.Composite_Base.Composite";
			string oldNameComponent = "EC4_Beam.Construction_Data_Structure.Composite_Base.Component";
			string oldNameLeaf = "EC4_Beam.Construction_Data_Structure.Composite_Base.Leaf";
			string oldNameComposite = "EC4_Beam.Construction_Data_Structure.Composite_Children.Root";
			string oldNameComposite_RunTag = "EC4_Beam.Meshed_Data_Structure.RUN_TAG";
		
			// Names are matched exactly and case-sensitively, so any other spelling falls through
			// unchanged.
			if ( typeName == oldName )
			{
 				currentAssembly = Assembly.GetAssembly(typeof(Composite)).FullName;
				typeName = "Global_Classes.Composite";
			}
				else
				if ( typeName == oldNameComponent )
			{
				currentAssembly = Assembly.GetAssembly(typeof(Component)).FullName;
				typeName = "Global_Classes.Component";
			}
				else
				if ( typeName == oldNameLeaf )
			{
				currentAssembly = Assembly.GetAssembly(typeof(Leaf)).FullName;
				typeName = "Global_Classes.Leaf";
			}
				else
				if ( typeName == oldNameComposite )
			{
				currentAssembly = Assembly.GetAssembly(typeof(Root)).FullName;
				typeName = "Global_Classes.Root";
			}
			else if (typeName == oldNameComposite_RunTag)
			{
				currentAssembly = Assembly.GetAssembly(typeof(RUN_TAG)).FullName;;
				typeName = "Global_Classes.RUN_TAG";
			}

		
		
			// The following line of code returns the type. 
			typeToDeserialize = System.Type.GetType( string.Format("{0}, {1}",
				typeName, currentAssembly ) );

			// This Type.GetType overload returns null when it cannot resolve the name.
			return typeToDeserialize;
		}
	}
}
