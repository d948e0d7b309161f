/*
 * Provides the common section base that holds the ID in a FieldWithUndo and writes and reads it
 * under its own version key. Derived section types call into this first when serializing and
 * deserializing.
 */
using System;
using System.Text;
using BuildingKernel;

using System.Runtime.Serialization;
using BuildingKernel.Database_Access;


namespace BuildingStruct.Section
{
    [Serializable]
    public class SectionType: SectionTypeBase, ISerializable
	{
		#region Data Members
		private FieldWithUndo id;
		#endregion
		#region Constructors

		/// <summary>
		/// The field is created before ID is assigned, because the setter writes through it.
		/// </summary>
		public SectionType(string id, CommandHandler h, FactoryBase f)
		{
			CreateFieldsWithUndo();
			r_Handler = h;
			r_Factory = f;
			ID = id;
		}

		#endregion
		#region Properties
		public override string ID 
		{
			get 
			{
				return (string)id.Value;
			}
			set 
			{
				id.Value = value;
			}
		}
		#endregion

		#region Implementation

		private void CreateFieldsWithUndo()
		{
			id = new FieldWithUndo(this);
		}

		#endregion

		#region Serialization
		/// <summary>
		/// A version sorting after "1.0" is rejected before any field is created.
		/// </summary>
		protected SectionType(SerializationInfo info, StreamingContext context)
		{
			string version = info.GetString("SectionTypeVersion");

			if(String.Compare(version, "1.0") > 0) // version is bigger
				throw new Exception("Invalid file version!");
			
			CreateFieldsWithUndo();
			id.Value = info.GetString("id"); ;
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("SectionTypeVersion", "1.0");
			info.AddValue("id", id.Value);
		}
		#endregion Serialization
	}
}
